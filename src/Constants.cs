namespace Cysarix.Android.Localization {
	internal static class Constants {
		/// <summary>
		///   English names of the languages that the translate services translate between.
		/// </summary>
		public static readonly string[] KnownAutoTranslateNames = {
			"Arabic", "Chinese", "English", "Finnish", "French", "German", "Greek", "Italian",
			"Japanese", "Korean", "Portuguese", "Russian", "Spanish", "Turkish", "Ukrainian"
		};
	}
}
