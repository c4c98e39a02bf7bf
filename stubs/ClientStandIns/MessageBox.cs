// Stand-in for the Silverlight runtime's System.Windows.MessageBox: prints the message on standard
// output instead of showing a dialog.
namespace System.Windows
{
    public static class MessageBox
    {
        public static void Show(string messageBoxText)
        {
            Console.WriteLine(messageBoxText);
        }
    }
}
