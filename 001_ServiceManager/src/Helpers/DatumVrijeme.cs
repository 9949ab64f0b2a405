using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Service_Manager.Helpers
{
    class DatumVrijeme
    {
        /// <summary>
        /// Returns local time taken from an NTP server, or the machine clock if the lookup, send or
        /// receive fails or times out.
        /// </summary>
        public static DateTime Dohvati_stvarno_vrijeme_u_Hrvatskoj()
        {
            DateTime time_toReturn = DateTime.Now;

            try
            {
                // connect to the time server over UDP on port 123

                var ntpData = new byte[48];

                // to request the time we set all the values to zero except for the first one
                // the first one is toggled to indicate the request
                ntpData[0] = 0x1B; //LeapIndicator = 0 (no warning), VersionNum = 3 (IPv4 only), Mode = 3 (Client Mode)

                // Only the first resolved address is tried; there is no retry against the others.
                IPAddress[] addresses = Dns.GetHostEntry("hr.pool.ntp.org").AddressList;
                var ipEndPoint = new IPEndPoint(addresses[0], 123);

                // bind a new Internet connection to the time server
                using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                {

                    // initiate a connection to the time server
                    socket.Connect(ipEndPoint);
                    
                    // set a timeout so we aren't hanging forever waiting for a response
                    socket.ReceiveTimeout = 3000;

                    // make a request to the time server with our time request packet
                    socket.Send(ntpData);

                    // place any response into our 48 byte array
                    socket.Receive(ntpData);
                }

                // time information is located in bytes 40 to 47
                ulong intPart = BitConverter.ToUInt32(ntpData, 40);
                // The seconds and fraction fields are big-endian on the wire, while BitConverter
                // reads in machine order, hence the swap below.
                ulong fractPart = BitConverter.ToUInt32(ntpData, 44);

                // the time information is in network endian, so we have to convert it
                intPart = SwapEndianness(intPart);
                fractPart = SwapEndianness(fractPart);

                // the time we receive from the time server is in UTC
                // we capture that time and then convert it to our local time zone
                var milliseconds = (intPart * 1000) + ((fractPart * 1000) / 0x100000000L);
                // NTP counts seconds from 1900-01-01 UTC.
                var timeNetwork = new DateTime(1900, 1, 1).AddMilliseconds((long)milliseconds);
                var timeLocal = timeNetwork.ToLocalTime();

                time_toReturn = timeLocal;
            }
            catch (Exception)
            {
                time_toReturn = DateTime.Now;
            }

            return time_toReturn;
        }

        /// <summary>
        /// Reverses the byte order of the low 32 bits; higher bits of the input are ignored.
        /// </summary>
        private static uint SwapEndianness(ulong x)
        {
            try
            {
                return (uint)(((x & 0x000000ff) << 24) +
                       ((x & 0x0000ff00) << 8) +
                       ((x & 0x00ff0000) >> 8) +
                       ((x & 0xff000000) >> 24));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Expects "dd.MM.yyyy" at fixed positions, so any single separator works, e.g.
        /// "05.03.2024" gives 5 March 2024 23:59:59. The end-of-day time makes the date inclusive
        /// in comparisons.
        /// </summary>
        public static DateTime Stvori_DateTime_iz_teksta(string datum_u_tekstualnom_obliku)
        {
            // On a short string, non-digits or an impossible date, DateTime.MinValue is returned
            // instead of throwing.
            DateTime rezultat = new DateTime();

            try
            {
                string datum = datum_u_tekstualnom_obliku;
                string dan_ = datum.ElementAt(0).ToString() + datum.ElementAt(1).ToString();
                string mjesec_ = datum.ElementAt(3).ToString() + datum.ElementAt(4).ToString();
                string godina_ = datum.ElementAt(6).ToString() + datum.ElementAt(7).ToString() +
                    datum.ElementAt(8).ToString() +
                    datum.ElementAt(9).ToString();

                int dan__ = Int32.Parse(dan_);
                int mjesec__ = Int32.Parse(mjesec_);
                int godina__ = Int32.Parse(godina_);

                rezultat = new DateTime(godina__, mjesec__, dan__, 23, 59, 59);
            }
            catch (Exception)
            {

            }

            return rezultat;
        }
    }


}
