/*
 * Builds zero-padded counter strings for the numbered rename modes.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace PriraRio.Resizer
{
    class Utility
    {
        public static string[] GetCounterNames(int start, int step, int digit, int count)
        {
            string[] ret = new string[count];
            int cur = start;
            for (int i = 0; i < count; i++)
            {
               
                // Pads up to digit characters but never truncates: start 7, step 5, digit 3 gives
                // 007, 012, 017, and 1234 stays 1234.
                ret[i] = new string('0', Math.Max(0, digit - cur.ToString().Length)) + cur.ToString();
                cur+=step;
            }
            return ret;
        }
       
    }
}
