/*
 * Drives a bell relay board attached through an FTDI USB device, using daily XML timetables. On
 * load the form finds the device by its description and opens it in bit-bang output mode.
 * LoadConfig then reads settings.xml for the activation key and the per-day timetable file names,
 * and LoadPeriods turns the chosen timetable into dated periods in pList. timerCheckEvent polls
 * every two seconds. When the period at current_event is due, the period's relay byte goes out
 * through SendCommand and timerRing starts; its single tick writes 0 after the period's Duration.
 * After the last period the next weekday's timetable is loaded, and bells ring only while the key
 * derived from the device serial matches the stored key.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Xml;

namespace RelayService
{
    public partial class formMain : Form
    {
        /// <summary>
        /// Driver handle, created in formMain_Load and opened there only when a matching device
        /// exists; SendCommand writes every relay byte through it.
        /// </summary>
        FTD2XX_NET.FTDI ftdi;
        /// <summary>
        /// Sized from the count reported by GetNumberOfDevices before GetDeviceList fills it; with
        /// no devices it has length zero and ValidateDevice returns null.
        /// </summary>
        FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[] devices_info;
        /// <summary>
        /// Device picked by ValidateDevice; its SerialNumber is the input to ComputeKey, and null
        /// means no hardware was found.
        /// </summary>
        FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE currentDevice;
        /// <summary>
        /// Periods of the timetable being run, in file order, each dated by LoadPeriods. Only the
        /// period at current_event is ever compared with the clock, so file order is ring order.
        /// </summary>
        private List<Period> pList;
        /// <summary>
        /// Index into pList of the next period to ring. LoadPeriods moves it past periods already
        /// before now, each ring or failed ring adds one, and it returns to 0 when it reaches
        /// pList.Count.
        /// </summary>
        private int current_event;
        /// <summary>
        /// Zeroed, then filled through ref by GetNumberOfDevices.
        /// </summary>
        private uint num_of_devices;
        /// <summary>
        /// Toggles still to perform in timerModulated_Tick; each toggling tick takes one off.
        /// </summary>
        private int modulated_left;
        /// <summary>
        /// Whether the last modulated write was 3 (both relay bits) rather than 0; flipped on every
        /// toggling tick.
        /// </summary>
        private bool modulated_on;
        /// <summary>
        /// Every log line since start, oldest first; LogMessage writes the whole list back into
        /// txtStatus.
        /// </summary>
        private List<String> statusMessages;

        /// <summary>
        /// Kept so only one settings window exists; a new one is made only when the field is null
        /// or the old window is disposed.
        /// </summary>
        private formSettings fSettings;
        /// <summary>
        /// Shared by all print handlers, so at most one schedule window is open at a time.
        /// </summary>
        private formPrintSchedule fPrintSchedule;
        /// <summary>
        /// Settings read from settings.xml by LoadConfig: activation key, relay flags and the five
        /// per-day timetable file names. ValidateDevice stores the serial number in it and
        /// formSettings receives the same instance.
        /// </summary>
        RelayConfig relayConfig;

        /// <summary>
        /// Set only in formMain_Load when the computed key matches; while false,
        /// timerCheckEvent_Tick returns at once, though timetables still load and log.
        /// </summary>
        private bool validActivationKey;

        /// <summary>
        /// currentScheduleToolStripMenuItem_Click checks it for a .cfg ending to choose which file
        /// to print.
        /// </summary>
        private string custom_filename = "";

        /// <summary>
        /// Only builds the controls and wires the handlers; hardware and configuration setup waits
        /// for the Load event.
        /// </summary>
        public formMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setup order: create shared objects, find the device, open and configure it, load today's
        /// timetable, then check the activation key. With no matching device the form closes
        /// without loading anything.
        /// </summary>
        private void formMain_Load(object sender, EventArgs e)
        {
            currentDevice = null;
            relayConfig = new RelayConfig();
            ftdi = new FTD2XX_NET.FTDI();
            statusMessages = new List<String>();

            num_of_devices = 0;
            // The count decides the array size below, because GetDeviceList fills the array it is
            // given.
            ftdi.GetNumberOfDevices(ref num_of_devices);
            
            //Init Relay Device Arrays
            devices_info = new FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[num_of_devices];
            //Get the device information list
            ftdi.GetDeviceList(devices_info);
            //Validate the device
            currentDevice = ValidateDevice(devices_info, relayConfig);

            // LoadConfig must run before the key comparison, because it is the call that reads
            // ActivationKey from settings.xml into relayConfig. It also loads today's periods and
            // starts timerCheckEvent.
            if (currentDevice != null)
            {
                //Open by Description and Configure Devices
                ftdi.OpenByDescription("USB Relay Driver");
                // Mask 0xff makes all eight pins outputs and mode 0x01 is asynchronous bit-bang,
                // so each byte written sets the pins directly.
                ftdi.SetBitMode(0xff, 0x01);
                ftdi.SetBaudRate(9600);

                //Start Hardware
                LoadConfig(DateTime.Now.DayOfWeek, 0);

                // verify the activation key
                if (this.ComputeKey(currentDevice.SerialNumber) != relayConfig.ActivationKey)
                {
                    // validActivationKey stays false here, so the loaded timetable keeps being
                    // polled but never rings.
                    MessageBox.Show("Invalid Activation Key \n\n" +
                                    "Please re-enter the Activation Key, and restart the program.",
                                    "Error",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1);
                    this.LogMessage("Invalid Activation Key");
                }
                else
                {
                    this.validActivationKey = true;
                }
            }
            else
            {
                // Reached when no entry in the device list has the exact description "USB Relay
                // Driver", including when the list is empty.
                MessageBox.Show("No Bellringer Hardware Found \n\n" +
                                "Please attach Bellringer Hardware, and restart the program.",
                                "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1);
                // Closing inside Load ends the main form before any timer work is done on a
                // device.
                Close();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only picks the file; loading happens in openConfigFileDialog_FileOk, which runs when a
        /// file is confirmed. The dialog filter offers *.cfg files.
        /// </summary>
        private void loadConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openConfigFileDialog.ShowDialog();
        }

        private void openConfigFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The chosen file is remembered so that "Current Schedule" prints this timetable
            // instead of the day's configured one, until LoadConfig runs again.
            custom_filename = ((OpenFileDialog)sender).FileName;
            // Offset 0 dates the periods to today. LoadPeriods stops polling, replaces pList and
            // current_event, and restarts polling, so the day's configured timetable is replaced
            // until the next LoadConfig.
            LoadPeriods(custom_filename, 0);
            LogMessage("Default Configuration Overwritten");
        }

        /// <summary>
        /// Runs every 2000 ms. At most one period rings per tick, and the day rollover below is
        /// checked on every tick, whether or not a period rang.
        /// </summary>
        private void timerCheckEvent_Tick(object sender, EventArgs e)
        {
            if (!validActivationKey)
                return;
            try
            {
                // Strictly later than the period time, so a period set for 08:00 rings on the
                // first tick after 08:00:00, up to about two seconds late.
                if (DateTime.Now > pList[current_event].trueDateTime)
                {
                    byte cntrlByte = 0;

                    LogMessage("Period " + (current_event + 1) + " @ " + pList[current_event].trueDateTime.ToShortTimeString() + " has started");
                    LogMessage("Bell Ring Started");

                    // Duration is in seconds; for example 5 gives 5000 ms, after which timerRing's
                    // single tick clears the outputs.
                    timerRing.Interval = pList[current_event].Duration * 1000; //convert seconds into milliseconds

                    timerRing.Start();

                    // Relay1 maps to bit 0 (1), Relay2 to bit 1 (2), Relay12 to both (3); any
                    // other value leaves 0 and writes all pins low.
                    if (pList[current_event].RingOutput == rOutput.Relay1)
                        cntrlByte = 1;
                    else if (pList[current_event].RingOutput == rOutput.Relay2)
                        cntrlByte = 2;
                    else if (pList[current_event].RingOutput == rOutput.Relay12)
                        cntrlByte = 3;

                    this.SendCommand(cntrlByte);

                    // Moving on before the next tick keeps the same period from ringing again,
                    // since its time stays in the past.
                    current_event++;
                    timerCheckEvent.Start();
                }
            }
            catch(Exception exc)
            {
                // A period that fails to ring is counted off, so the next one is still checked.
                LogMessage("Bell Ring Failed: " + exc.Message);
                current_event++;
            }

            // After the last period, the next weekday's timetable is loaded with an offset of days
            // from today. Friday jumps 3 days to Monday. On Saturday or Sunday, LoadConfig loads
            // the coming Monday's timetable.
            if (current_event == pList.Count)
            {
                // pList[0]'s date names the day just finished, which can differ from today's name
                // when the timetable was loaded for a later date.
                LogMessage("All periods for " + pList[0].trueDateTime.DayOfWeek.ToString() + " have elapsed");
                // Stopped here; LoadConfig restarts polling through LoadPeriods only if the new
                // timetable loads.
                timerCheckEvent.Stop();
                current_event = 0;
                switch (DateTime.Now.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                        // Offset 1 dates tomorrow's periods one day ahead, so they are all in the
                        // future and LoadPeriods leaves current_event at 0.
                        this.LoadConfig(DayOfWeek.Tuesday, 1);
                        break;
                    case DayOfWeek.Tuesday:
                        LoadConfig(DayOfWeek.Wednesday, 1);
                        break;
                    case DayOfWeek.Wednesday:
                        LoadConfig(DayOfWeek.Thursday, 1);
                        break;
                    case DayOfWeek.Thursday:
                        LoadConfig(DayOfWeek.Friday, 1);
                        break;
                    case DayOfWeek.Friday:
                        //Timing break of 3 days over the weekend
                        LoadConfig(DayOfWeek.Monday, 3);
                        break;
                    case DayOfWeek.Saturday:
                    case DayOfWeek.Sunday:
                        LoadConfig(DateTime.Now.DayOfWeek, 0);
                        break;
                }
            }
        }

        /// <summary>
        /// Writes 0, clearing every output pin, then stops itself, so each Start from
        /// timerCheckEvent_Tick gives exactly one tick after the ring duration.
        /// </summary>
        private void timerRing_Tick(object sender, EventArgs e)
        {
            this.SendCommand(0);
            LogMessage("Bell Ring Stopped");
            timerRing.Stop();
        }

        /// <summary>
        /// formSettings gets the shared relayConfig, not a copy made here.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fSettings == null || fSettings.IsDisposed)
            {
                fSettings = new formSettings(relayConfig);
                fSettings.Show();
            }
        }

        /// <summary>
        /// Returns the first device whose Description equals "USB Relay Driver" exactly, after
        /// logging it and storing its serial number in rConfig; returns null when none matches.
        /// </summary>
        private FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE ValidateDevice(FTD2XX_NET.FTDI.FT_DEVICE_INFO_NODE[] devices_info, RelayConfig rConfig)
        {
            for(int i = 0; i < devices_info.Length; i++)
            {
                if(devices_info[i].Description == "USB Relay Driver")
                {
                    LogMessage("Device Found: USB Relay Driver");
                    LogMessage("Serial Number: " + devices_info[i].SerialNumber);
                    txtStatus.Lines = statusMessages.ToArray();
                    rConfig.SerialNumber = devices_info[i].SerialNumber;
                    return devices_info[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Derives the 16-character activation key from the serial number: MD5 of the serial's
        /// bytes, then one digit character per hash byte.
        /// </summary>
        private String ComputeKey(String serialNumber)
        {
            //1. Compute md5 hash of serial number
            MD5CryptoServiceProvider serv = new MD5CryptoServiceProvider();

            //Convert String to byte[]
            Byte[] serBuffer = new Byte[serialNumber.Length];
            int z;

            for (z = 0; z < serialNumber.Length; z++)
            {
                // Casting each char to byte keeps only the low 8 bits of its UTF-16 code, so for
                // example 'A' (65) becomes 65.
                serBuffer[z] = (byte)serialNumber[z];
            }

            // MD5 always yields 16 bytes, so the key is always 16 characters long.
            Byte[] serArray = serv.ComputeHash(serBuffer);

            char[] charArray = new char[serArray.Length];

            for (int i = 0; i < serArray.Length; i++)
            {
                // Shifting right by 5 keeps the top three bits (0 to 7), and adding 48 maps these
                // to '0' to '7'; for example 0xA3 (163) >> 5 = 5, giving '5'.
                charArray[i] = Convert.ToChar((serArray[i] >> 0x05) + 48);
            }

            return new String(charArray);
        }

        /// <summary>
        /// Rereads settings.xml on every call, then loads the timetable for day_to_load with its
        /// periods dated offset days from today. Missing files and empty timetables are reported in
        /// message boxes rather than thrown.
        /// </summary>
        private void LoadConfig(DayOfWeek day_to_load, int offset)
        {
            // A configured timetable is about to replace any custom one, so Current Schedule goes
            // back to printing the configured file.
            custom_filename = "";
            XmlTextReader textReader = new XmlTextReader(Application.StartupPath + @"\settings.xml");
            textReader.DtdProcessing = DtdProcessing.Ignore;
            try 
            {
                // The file is opened by this first Read, inside the try, so a missing settings.xml
                // reaches the FileNotFoundException handler. This Read also skips the first node
                // before the loop.
                textReader.Read();
                while (textReader.Read())
                {

                    XmlNodeType nType = textReader.NodeType;

                    // Each setting is taken from the text node read right after its element;
                    // element names must match exactly.
                    if (nType == XmlNodeType.Element && textReader.Name == "ActivationKey")
                    {
                        textReader.Read();
                        relayConfig.ActivationKey = textReader.Value;
                    }
                    if (nType == XmlNodeType.Element && textReader.Name == "Relay1")
                    {
                        textReader.Read();
                        // Only the exact text "Enabled" turns a relay on; any other text turns it
                        // off.
                        if (textReader.Value == "Enabled")
                            relayConfig.Relay1 = true;
                        else
                            relayConfig.Relay1 = false;
                    }
                    if (nType == XmlNodeType.Element && textReader.Name == "Relay2")
                    {
                        textReader.Read();
                        if (textReader.Value == "Enabled")
                            relayConfig.Relay2 = true;
                        else
                            relayConfig.Relay2 = false;
                    }
                    if (nType == XmlNodeType.Element && textReader.Name == "Monday")
                    {
                        textReader.Read();
                        relayConfig.MondayConfig = textReader.Value;
                    }
                    if (nType == XmlNodeType.Element && textReader.Name == "Tuesday")
                    {
                        textReader.Read();
                        relayConfig.TuesdayConfig = textReader.Value;
                    }
                    if (nType == XmlNodeType.Element && textReader.Name == "Wednesday")
                    {
                        textReader.Read();
                        relayConfig.WednesdayConfig = textReader.Value;
                    }
                    if (nType == XmlNodeType.Element && textReader.Name == "Thursday")
                    {
                        textReader.Read();
                        relayConfig.ThursdayConfig = textReader.Value;
                    }
                    if (nType == XmlNodeType.Element && textReader.Name == "Friday")
                    {
                        textReader.Read();
                        relayConfig.FridayConfig = textReader.Value;
                    }
                }
                // No bells ring at the weekend: the coming Monday's timetable is loaded, dated to
                // that Monday.
                if (day_to_load == DayOfWeek.Saturday || day_to_load == DayOfWeek.Sunday)
                {
                    // Saturday adds 2 days and Sunday 1, so a Saturday call with offset 0 loads
                    // Monday's timetable dated two days ahead.
                    offset += day_to_load == DayOfWeek.Saturday ? 2 : 1;
                    day_to_load = DayOfWeek.Monday;
                }
                switch (day_to_load)
                {
                    case DayOfWeek.Monday:
                        // The file name must end with ".cfg" (case-sensitive); otherwise nothing
                        // is loaded and polling keeps its previous state.
                        if (relayConfig.MondayConfig.EndsWith(".cfg"))
                            LoadPeriods(relayConfig.MondayConfig, offset);
                        else
                            MessageBox.Show("No valid periods file specified for " + day_to_load.ToString() + "s");
                        break;
                    case DayOfWeek.Tuesday:
                        if (relayConfig.TuesdayConfig.EndsWith(".cfg"))
                            LoadPeriods(relayConfig.TuesdayConfig, offset);
                        else
                            MessageBox.Show("No valid periods file specified for " + day_to_load.ToString() + "s");
                        break;
                    case DayOfWeek.Wednesday:
                        if (relayConfig.WednesdayConfig.EndsWith(".cfg"))
                            LoadPeriods(relayConfig.WednesdayConfig, offset);
                        else
                            MessageBox.Show("No valid periods file specified for " + day_to_load.ToString() + "s");
                        break;
                    case DayOfWeek.Thursday:
                        if (relayConfig.ThursdayConfig.EndsWith(".cfg"))
                            LoadPeriods(relayConfig.ThursdayConfig, offset);
                        else
                            MessageBox.Show("No valid periods file specified for " + day_to_load.ToString() + "s");
                        break;
                    case DayOfWeek.Friday:
                        if (relayConfig.FridayConfig.EndsWith(".cfg"))
                            LoadPeriods(relayConfig.FridayConfig, offset);
                        else
                            MessageBox.Show("No valid periods file specified for " + day_to_load.ToString() + "s");
                        break;
                }
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("No Configuration File Found!" + "\n\n"
                                +"Please use the settings dialog from the file menu" + "\n"
                                +"to create a new configuration", 
                                "Info",
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Information);
            }
            catch (ArgumentOutOfRangeException)
            {
                // Raised by LoadPeriods reading pList[0] when the timetable has no periods;
                // polling then stays stopped, because LoadPeriods stopped it before failing.
                MessageBox.Show("No valid periods found in the periods file for " + day_to_load.ToString() + "s");
            }
            finally
            {
                // Closes the file on every path, including both handled exceptions.
                textReader.Close();
            }
        }

        /// <summary>
        /// Parses a timetable file into a new pList dated offset days from today, then skips
        /// periods already past and restarts polling. Parse errors such as non-numeric Hour text
        /// propagate to the caller.
        /// </summary>
        private void LoadPeriods(string filename, int offset)
        {
            // Polling restarts only at the end, so any exception while loading leaves it stopped.
            timerCheckEvent.Stop();

            pList = new List<Period>();
            Period p = null;
            current_event = 0;

            XmlTextReader textReader = new XmlTextReader(filename);
            textReader.DtdProcessing = DtdProcessing.Ignore;

            try
            {
                textReader.Read();
                while (textReader.Read())
                {
                    XmlNodeType nType = textReader.NodeType;
                    // Each Period element starts a new record that the child elements after it
                    // fill in.
                    if (nType == XmlNodeType.Element && textReader.Name == "Period")
                        p = new Period();
                    if (nType == XmlNodeType.Element && textReader.Name == "Hour")
                    {
                        textReader.Read();
                        p.Hour = Convert.ToInt32(textReader.Value);
                    }
                    if (nType == XmlNodeType.Element && textReader.Name == "Minute")
                    {
                        textReader.Read();
                        p.Minute = Convert.ToInt32(textReader.Value);
                    }
                    if (nType == XmlNodeType.Element && textReader.Name == "Duration")
                    {
                        textReader.Read();
                        p.Duration = Convert.ToInt32(textReader.Value);
                    }
                    // Output completes the record: it dates the period and adds it, so inside each
                    // Period, Output must come after Hour and Minute.
                    if (nType == XmlNodeType.Element && textReader.Name == "Output")
                    {
                        textReader.Read();
                        // Exact text match; other text leaves RingOutput as it was.
                        if (textReader.Value == "Relay 1")
                            p.RingOutput = rOutput.Relay1;
                        else if (textReader.Value == "Relay 2")
                            p.RingOutput = rOutput.Relay2;
                        else if (textReader.Value == "Relay 1 & 2")
                            p.RingOutput = rOutput.Relay12;

                        // For example, offset 1 on a Tuesday with Hour 8 and Minute 30 gives
                        // Wednesday 08:30:00.
                        DateTime period_day = DateTime.Today.AddDays(offset);
                        p.trueDateTime = new DateTime(period_day.Year, period_day.Month, period_day.Day, p.Hour, p.Minute, 0);


                        pList.Add(p);
                    }
                }
            }
            finally
            {
                textReader.Close();
            }

            // Indexing pList[0] throws ArgumentOutOfRangeException when the file gave no periods.
            LogMessage("Configuration Loaded: " + pList[0].trueDateTime.DayOfWeek.ToString());
            int period_no = 0;

            foreach (Period period in pList)
            {
                period_no++;
                // Periods at 08:00, 09:00 and 10:00 loaded at 09:30 leave current_event at 2, so
                // the 10:00 period rings next.
                if (DateTime.Now > period.trueDateTime)
                {
                    LogMessage("Period " + period_no + " @ " + period.Hour.ToString("00") + ":" + period.Minute.ToString("00") + " is prior to the current System time");
                    current_event++;
                }
            }

            timerCheckEvent.Start();
        }

        /// <summary>
        /// Each line is prefixed with the local date and time; the whole history is written back
        /// into the read-only text box on every call.
        /// </summary>
        private void LogMessage(String message)
        {
            statusMessages.Add(DateTime.Now.ToString() + " ----- " + message);
            txtStatus.Lines = statusMessages.ToArray();
        }

        /// <summary>
        /// Writes one byte that sets all eight output pins at once; BytesWritten is overwritten
        /// through ref with the count the driver wrote.
        /// </summary>
        private void SendCommand(byte command)
        {
            uint BytesWritten = 10;
            byte[] data = new byte[1] { command };
            ftdi.Write(data, 1, ref BytesWritten);
        }

        /// <summary>
        /// Prints the loaded custom timetable if there is one, otherwise today's configured file;
        /// the window title is always today's day name.
        /// </summary>
        private void currentScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fPrintSchedule == null || fPrintSchedule.IsDisposed)
            {
                DataTable table = null;

                if(custom_filename.EndsWith(".cfg"))
                    table = DataTableBuilder(custom_filename);
                else
                {
                    // Saturday and Sunday match no case, so table stays null and is passed to the
                    // print window as is.
                    switch (DateTime.Now.DayOfWeek)
                    {
                        case DayOfWeek.Monday:
                            table = DataTableBuilder(relayConfig.MondayConfig);
                            break;
                        case DayOfWeek.Tuesday:
                            table = DataTableBuilder(relayConfig.TuesdayConfig);
                            break;
                        case DayOfWeek.Wednesday:
                            table = DataTableBuilder(relayConfig.WednesdayConfig);
                            break;
                        case DayOfWeek.Thursday:
                            table = DataTableBuilder(relayConfig.ThursdayConfig);
                            break;
                        case DayOfWeek.Friday:
                            table = DataTableBuilder(relayConfig.FridayConfig);
                            break;
                    }
                }

                fPrintSchedule = new formPrintSchedule(table, DateTime.Now.DayOfWeek.ToString());
                fPrintSchedule.Show();
            }
        }

        /// <summary>
        /// Opens a print window for Monday's configured file when no print window is open; the
        /// Tuesday to Friday handlers below do the same for their own days.
        /// </summary>
        private void mondayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fPrintSchedule == null || fPrintSchedule.IsDisposed)
            {
                if (relayConfig.MondayConfig.EndsWith(".cfg"))
                {
                    DataTable table = DataTableBuilder(relayConfig.MondayConfig);
                    fPrintSchedule = new formPrintSchedule(table, "Monday");
                    fPrintSchedule.Show();
                }
                else
                {
                    MessageBox.Show("No valid configuration exists for Monday", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void tuesdayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fPrintSchedule == null || fPrintSchedule.IsDisposed)
            {
                if (relayConfig.TuesdayConfig.EndsWith(".cfg"))
                {
                    DataTable table = DataTableBuilder(relayConfig.TuesdayConfig);
                    fPrintSchedule = new formPrintSchedule(table, "Tuesday");
                    fPrintSchedule.Show();
                }
                else
                {
                    MessageBox.Show("No valid configuration exists for Tuesday", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void wednesdayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fPrintSchedule == null || fPrintSchedule.IsDisposed)
            {
                if (relayConfig.WednesdayConfig.EndsWith(".cfg"))
                {
                    DataTable table = DataTableBuilder(relayConfig.WednesdayConfig);
                    fPrintSchedule = new formPrintSchedule(table, "Wednesday");
                    fPrintSchedule.Show();
                }
                else
                {
                    MessageBox.Show("No valid configuration exists for Wednesday", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void thursdayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fPrintSchedule == null || fPrintSchedule.IsDisposed)
            {
                if (relayConfig.ThursdayConfig.EndsWith(".cfg"))
                {
                    DataTable table = DataTableBuilder(relayConfig.ThursdayConfig);
                    fPrintSchedule = new formPrintSchedule(table, "Thursday");
                    fPrintSchedule.Show();
                }
                else
                {
                    MessageBox.Show("No valid configuration exists for Thursday", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void fridayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fPrintSchedule == null || fPrintSchedule.IsDisposed)
            {
                if (relayConfig.FridayConfig.EndsWith(".cfg"))
                {
                    DataTable table = DataTableBuilder(relayConfig.FridayConfig);
                    fPrintSchedule = new formPrintSchedule(table, "Friday");
                    fPrintSchedule.Show();
                }
                else
                {
                    MessageBox.Show("No valid configuration exists for Friday", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Builds a string table with one row per Period element in the timetable file. Columns
        /// added by name default to string, so numbers are stored as text.
        /// </summary>
        private DataTable DataTableBuilder(string filename)
        {
            DataTable reportTable = new DataTable("Schedule");

            reportTable.Columns.Add("PeriodNo");
            reportTable.Columns.Add("PeriodTime");
            reportTable.Columns.Add("PeriodRingDuration");
            reportTable.Columns.Add("PeriodRingOutput");

            DataRow row = null;

            Int32 period_no = 0;
            Int32 hour = 0;
            Int32 minute = 0;

            XmlTextReader textReader = new XmlTextReader(filename);
            textReader.DtdProcessing = DtdProcessing.Ignore;

            try
            {
                textReader.Read();
                while (textReader.Read())
                {
                    XmlNodeType nType = textReader.NodeType;

                    // Period elements are numbered from 1 in file order, matching the numbering
                    // used in the log.
                    if (nType == XmlNodeType.Element && textReader.Name == "Period")
                    {
                        period_no += 1;
                        row = reportTable.NewRow();
                        row["PeriodNo"] = period_no;
                    }
                    if (nType == XmlNodeType.Element && textReader.Name == "Hour")
                    {
                        textReader.Read();
                        hour = Convert.ToInt32(textReader.Value);
                    }
                    if (nType == XmlNodeType.Element && textReader.Name == "Minute")
                    {
                        textReader.Read();
                        minute = Convert.ToInt32(textReader.Value);
                        // Hour must come before Minute, since the time is formed here; Hour 9 and
                        // Minute 5 give "09:05:00", shown in the current culture's short time
                        // format.
                        row["PeriodTime"] = DateTime.Parse(hour.ToString("00") + ":" + minute.ToString("00") + ":00").ToShortTimeString();
                    }
                    if (nType == XmlNodeType.Element && textReader.Name == "Duration")
                    {
                        textReader.Read();
                        row["PeriodRingDuration"] = Convert.ToInt32(textReader.Value);
                    }
                    // Output adds the row, so it must be the last field of each Period; its text
                    // is stored unchanged, for example "Relay 1 & 2".
                    if (nType == XmlNodeType.Element && textReader.Name == "Output")
                    {
                        textReader.Read();
                        row["PeriodRingOutput"] = textReader.Value;
                        reportTable.Rows.Add(row);
                    }
                }
            }
            finally
            {
                textReader.Close();
            }
            return reportTable;
        }

        /// <summary>
        /// Alternates the outputs between 3 and 0 on each tick while modulated_left is above 0,
        /// then stops and clears them. With modulated_left 2 and modulated_on false: tick 1 writes
        /// 3, tick 2 writes 0, tick 3 writes 0 and stops.
        /// </summary>
        private void timerModulated_Tick(object sender, EventArgs e)
        {
            if (modulated_left > 0)
            {
                timerModulated.Start();
                modulated_left--;
                if (modulated_on)
                    this.SendCommand(0);
                else
                    this.SendCommand(3);

                modulated_on = !modulated_on;
            }
            else
            {
                timerModulated.Stop();
                this.SendCommand(0);
                LogMessage("Bell Ring Stopped");
            }
        }

        /// <summary>
        /// Unlike the settings and print windows, a new about window is opened on every click.
        /// </summary>
        private void contactDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formAbout fAbout = new formAbout();
            fAbout.Show();
        }

    }
}
