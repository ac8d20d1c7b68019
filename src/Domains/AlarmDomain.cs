namespace Quanoza.Domains
{
    /// <summary>메모에 걸린 알람 하나</summary>
    public class AlarmDomain
    {
        /// <summary>"01" to "12", in the form DateTimeUtil.GetNow("hh") gives.</summary>
        public string Hour { get; set; }
        /// <summary>"00" to "59", in the form DateTimeUtil.GetNow("mm") gives.</summary>
        public string Minute { get; set; }
        /// <summary>0 is AM and 1 is PM.</summary>
        public int Meridiem { get; set; }
        public string AlarmMessage { get; set; }
        public bool RepeatMonthly { get; set; }
        public string Month { get; set; }
        public string Day { get; set; }
        public bool RepeatEveryMonth { get; set; }
        public bool RepeatWeekly { get; set; }
        public bool Mon { get; set; }
        public bool Tue { get; set; }
        public bool Wed { get; set; }
        public bool Thu { get; set; }
        public bool Fri { get; set; }
        public bool Sat { get; set; }
        public bool Sun { get; set; }
        public bool RepeatDaily { get; set; }
        public bool OneTime { get; set; }
        public string SoundFilePath { get; set; }
        public bool Play { get; set; }
        public bool OnTop { get; set; }
        public bool Enable { get; set; }
    }
}
