namespace MediaSharingUtil.Example
{
    using System;
    using System.Windows;

    public class Program
    {
        [STAThread]
        public static void Main()
        {
            // Reading the backdoor first sets StringTable.Culture from the registry, so every text
            // below is read in that language.
            string unused = StringTable.LanguageBackdoor;
            MessageOKCancelDlg question = new MessageOKCancelDlg(StringTable.RunTheFileFromUSB);
            question.ShowDialog();
            string report = question.mr == MessageBoxResult.OK ? StringTable.FileExportedSuccessfully : StringTable.ExportProcessTerminated;
            new USBMessageDlg(report).ShowDialog();
        }
    }
}
