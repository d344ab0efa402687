using System.Windows.Forms;

using UI_MainForm = ui.MainForm;
using UI_EnvConfig = ui.EnvConfig;

class UI
{
    public static UI_EnvConfig Config;
    public static UI_MainForm Main;
}
