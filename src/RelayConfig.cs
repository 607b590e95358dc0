/*
 * Holds a relay service's settings as a mutable property bag: two on/off relay flags, a serial
 * number, an activation key and one configuration string for each weekday from Monday to Friday.
 * Each public property reads and writes its own private field directly, so no property depends on
 * another and they may be set in any order.
 */
namespace RelayService
{
    public class RelayConfig
    {
        /// <summary>
        /// Both relay flags are false until set, as nothing here initializes them.
        /// </summary>
        private bool relay1;
        private bool relay2;
        private string serialNumber;
        private string activationKey;
        /// <summary>
        /// Each weekday string is stored as plain text that this class never parses, so its format
        /// is decided by whatever code reads it.
        /// </summary>
        private string monday_config;
        private string tuesday_config;
        private string wednesday_config;
        private string thursday_config;
        private string friday_config;

        

        public bool Relay1
        {
            get { return relay1; }
            set { relay1 = value; }
        }

        public bool Relay2
        {
            get { return relay2; }
            set { relay2 = value; }
        }

        /// <summary>
        /// Every setter here keeps the value as given, with no null, empty or format check, and
        /// string properties read null until assigned.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return serialNumber;
            }
            set
            {
                this.serialNumber = value;
            }
        }

        public string ActivationKey
        {
            get
            {
                return activationKey;
            }
            set
            {
                this.activationKey = value;
            }
        }

        public string MondayConfig
        {
            get
            {
                return monday_config;
            }
            set
            {
                monday_config = value;
            }
        }

        public string TuesdayConfig
        {
            get
            {
                return tuesday_config;
            }
            set
            {
                tuesday_config = value;
            }
        }

        public string WednesdayConfig
        {
            get
            {
                return wednesday_config;
            }
            set
            {
                wednesday_config = value;
            }
        }

        public string ThursdayConfig
        {
            get
            {
                return thursday_config;
            }
            set
            {
                thursday_config = value;
            }
        }

        public string FridayConfig
        {
            get
            {
                return friday_config;
            }
            set
            {
                friday_config = value;
            }
        }

    }
}
