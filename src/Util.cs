/*
 * Exposes the Win32 RegisterWindowMessage function from user32 as a static method.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Management;

namespace Restore
{
    public class Util
    {
        [DllImport("user32")]
        public static extern int RegisterWindowMessage(string msgString);

    }

}
