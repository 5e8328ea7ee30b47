using System;
using System.IO;

namespace QSOMO
{
    public static class MainWorker
    {
        // The program's user settings folder; the watch list is read from ACLog beside it.
        public static string userPathSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MO-QSO-Party");
    }
}
