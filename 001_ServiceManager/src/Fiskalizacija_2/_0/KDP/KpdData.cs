/*
 * Holds one shared static list of KpdItem entries.
 */
using System.Collections.Generic;

namespace Service_Manager.Fiskalizacija_2._0.KDP
{
    public static partial class KpdData
    {
        /// <summary>
        /// Stays null until assigned; every caller shares this one list.
        /// </summary>
        public static List<KpdItem> Items;
    }
}
