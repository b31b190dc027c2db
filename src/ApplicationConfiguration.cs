namespace ZaldeRio {
	static class ApplicationConfiguration {
		/// <summary>
		///  Initializes the application configuration.
		/// </summary>
		public static void Initialize() 
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
#if NET5_0_OR_GREATER
			Application.SetHighDpiMode(HighDpiMode.SystemAware);
#endif
		}
	}
}
