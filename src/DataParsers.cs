namespace Support_900.DataParsers
{
    public static class DataParserDry
    {
        /// <summary>
        /// measurement units, in the order of the units combo box (UnitsCB) and the configuration's Units field
        /// </summary>
        public enum Units
        {
            MG_M3 = 0,
            MG_M33 = 1,
            F_CM3 = 2,
            PPM = 3,
            SOOT = 4,
            MG_M36 = 5,
            CM_PER_S = 6,
            MM_PER_H = 7,
            MG_KG = 8
        }
    }
}
