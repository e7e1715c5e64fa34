using ChaDiModi;

static class Program {
    /// <summary>
    ///  The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main() {
        // Visual styles, text rendering and DPI mode must be configured before any window exists,
        // so this runs before Form1 is constructed.
        AppStartup.InitializeApplication();
        Application.Run(new Form1());
    }
}

static class AppStartup {
    public static void InitializeApplication() {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        // SetHighDpiMode only takes effect if called before the first window is created. It exists
        // from .NET 5 on; .NET Framework 4.8 has no such call, so there it is left out.
#if NET5_0_OR_GREATER
        Application.SetHighDpiMode(HighDpiMode.SystemAware);
#endif
    }

}
