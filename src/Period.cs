using System;

namespace RelayService
{
    /// <summary>
    /// One bell of a timetable: its clock time, how many seconds it rings, the relays it drives,
    /// and the date and time it falls on once loaded.
    /// </summary>
    public class Period
    {
        private int hour;
        private int minute;
        private int duration;
        private rOutput ringOutput;
        private DateTime true_date_time;

        public int Hour
        {
            get { return hour; }
            set { hour = value; }
        }

        public int Minute
        {
            get { return minute; }
            set { minute = value; }
        }

        public int Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        public rOutput RingOutput
        {
            get { return ringOutput; }
            set { ringOutput = value; }
        }

        public DateTime trueDateTime
        {
            get { return true_date_time; }
            set { true_date_time = value; }
        }
    }
}
