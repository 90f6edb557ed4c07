namespace PeldaLin.IEDP.GlobalInfo
{
    /// <summary>
    /// A declaration period: year and month.
    /// </summary>
    public class Date
    {
        public Date(int year, int month)
        {
            Year = year;
            Month = month;
        }

        public int Year { get; private set; }

        public int Month { get; private set; }
    }
}
