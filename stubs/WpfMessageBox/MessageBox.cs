// Stand-in for WPF's System.Windows.MessageBox (PresentationFramework is not in Mono):
// only the overload the program calls, shown through the WinForms message box.
namespace System.Windows
{
    public static class MessageBox
    {
        public static void Show(string poruka)
        {
            System.Windows.Forms.MessageBox.Show(poruka);
        }
    }
}
