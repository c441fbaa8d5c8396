namespace FTPRushCore
{
	/// <summary>
	/// The core's entry point: the device it runs on and the platform's services.
	/// </summary>
	public static class Rush
	{
		public static DeviceOS OS { get; private set; }

		public static IFileHelper FileHelper { get; set; }

		public static IFilePicker FilePicker { get; set; }

		public static void Initialize(DeviceOS os)
		{
			OS = os;
		}
	}
}
