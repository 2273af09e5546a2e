using System;

namespace net.jalvotor.setting
{
    /// <summary>
    /// What the program remembers between runs without asking: the main window's place and size,
    /// its last tab and the folder it ran from. Zero sizes mean not yet saved.
    /// </summary>
    [Serializable]
    public class Preference
    {
        public double MainWinTop { get; set; }
        public double MainWinLeft { get; set; }
        public double MainWinWidth { get; set; }
        public double MainWinHeight { get; set; }
        public int SelectedTab { get; set; } = net.jalvotor.utils.Constants.MESSAGE_TAB;
        public string AppDirectory { get; set; }
    }
}
