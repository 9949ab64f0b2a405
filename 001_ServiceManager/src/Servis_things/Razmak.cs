/*
 * Removes every space from a string, and trims other edge whitespace only when a space was found.
 */
using System;
using System.Linq;

namespace Service_Manager.Servis_things
{
    public class Razmak
    {
        public static String Makni_razmak (string puna_rijec) {
            if (puna_rijec.Contains(" ")) {
                // Example: "\ta b" becomes "ab", but "\tab" is returned unchanged.
                puna_rijec = puna_rijec.Replace(" ", "").Trim();
            }
            return puna_rijec;
        }
    }
}
