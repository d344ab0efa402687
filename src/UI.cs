/*
 * Static fields share one EnvConfig and one MainForm across the program; both stay null until
 * assigned.
 */
using ui;

class UI
{
    public static EnvConfig Config;
    public static MainForm Main;
}
