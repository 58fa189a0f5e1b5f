namespace NicheXploit
{
    /// <summary>
    /// What the user entered in steps 1 and 2. Per-view values are stored per single view;
    /// conversions are percentages.
    /// </summary>
    public class Information
    {
        public string NicheName;
        public string Keyword1;
        public string Keyword2;
        public string Keyword3;
        public string Keyword4;
        public string Keyword5;

        public bool Advertisment;
        public decimal LeadAdvValue;

        public bool LeadGrabbing;
        public decimal LeadGrabValue;
        public decimal LeadGrabExpectedConversion;

        public bool PromotionalVideos;
        public decimal LeadPromoValue;

        public bool Sales;
        public decimal LeadSaleValue;
        public decimal LeadSaleExpectedConversion;

        public bool BreakEven;
        public decimal MonthlyBreakeven;

        public bool Estimate;
        public decimal ExpensePerVideo;
    }
}
