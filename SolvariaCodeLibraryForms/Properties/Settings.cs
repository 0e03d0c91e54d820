/*
 * Exposes read-only, application-scoped values as typed properties on one shared instance: the
 * purchase text, four web addresses, seven theme names and six captions. Each getter reads the
 * settings store by a key equal to its property name and casts the result to string. When the
 * configuration gives no value, the attribute's default is returned. No property has a setter, so
 * the values change only through configuration.
 */
namespace Solvaria.CodeLibrary.Forms.Properties
{
	/// <summary>
	/// The application settings: purchase text, web addresses, theme names and captions.
	/// </summary>
	internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		/// <summary>
		/// Synchronized wraps the single instance so that reads from several threads are
		/// serialized; the static initializer builds it once, before the first use of Default.
		/// </summary>
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		/// <summary>
		/// Every caller shares this one instance, so all of them see the same loaded settings.
		/// </summary>
		public static Settings Default
		{
			get { return defaultInstance; }
		}

		/// <summary>
		/// The CR LF pairs in the default value put a blank line between the two paragraphs of the
		/// purchase text.
		/// </summary>
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Solvaria Code Library keeps your code snippets by language, with import and export to XML and themes.\r\n\r\nPress PayPal to buy a licence, or Policy to read the purchase policy first.")]
		public string PurchaseDescription
		{
			// The key string must match the setting name exactly; a mismatch fails only at run
			// time, in the indexer, and not at compile time.
			get { return ((string)(this["PurchaseDescription"])); }
		}

		/// <summary>
		/// The address is returned as a plain string; no check is made here that it is a
		/// well-formed URI.
		/// </summary>
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("https://www.example.com/placeholder-paypal-purchase-page")]
		public string PayPalAddress
		{
			get { return ((string)(this["PayPalAddress"])); }
		}

		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("https://www.example.com/placeholder-purchase-policy-page")]
		public string PurchasePolicyAddress
		{
			get { return ((string)(this["PurchasePolicyAddress"])); }
		}

		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("https://www.example.com/placeholder-homepage")]
		public string HomepageAddress
		{
			get { return ((string)(this["HomepageAddress"])); }
		}

		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("https://www.example.com/placeholder-feedback-page")]
		public string FeedbackLink
		{
			get { return ((string)(this["FeedbackLink"])); }
		}

		/// <summary>
		/// Theme settings hold names with spaces and mixed case, such as Money Twins and iMaginary,
		/// and return them exactly as configured.
		/// </summary>
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Caramel")]
		public string CaramelThemeName
		{
			get { return ((string)(this["CaramelThemeName"])); }
		}

		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Money Twins")]
		public string MoneyTwinsThemeName
		{
			get { return ((string)(this["MoneyTwinsThemeName"])); }
		}

		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Office 2007 Black")]
		public string BlackThemeName
		{
			get { return ((string)(this["BlackThemeName"])); }
		}

		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Office 2007 Blue")]
		public string BlueThemeName
		{
			get { return ((string)(this["BlueThemeName"])); }
		}

		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("The Asphalt World")]
		public string TheAsphaltWorldThemeName
		{
			get { return ((string)(this["TheAsphaltWorldThemeName"])); }
		}

		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Lilian")]
		public string LilianThemeName
		{
			get { return ((string)(this["LilianThemeName"])); }
		}

		/// <summary>
		/// The lowercase property name is also the lookup key, so renaming the property means
		/// renaming the setting too.
		/// </summary>
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("iMaginary")]
		public string iMaginaryThemeName
		{
			get { return ((string)(this["iMaginaryThemeName"])); }
		}

		/// <summary>
		/// The caption settings have lowercase names; each key string repeats its property name
		/// exactly, including that case.
		/// </summary>
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Home")]
		public string homeRibbonPageText
		{
			get { return ((string)(this["homeRibbonPageText"])); }
		}

		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("File")]
		public string fileRibbonPageGroupText
		{
			get { return ((string)(this["fileRibbonPageGroupText"])); }
		}

		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("New")]
		public string newCaption
		{
			get { return ((string)(this["newCaption"])); }
		}

		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Delete")]
		public string deleteBarButtonItemCaption
		{
			get { return ((string)(this["deleteBarButtonItemCaption"])); }
		}

		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Close")]
		public string closeBarButtonItemCaption
		{
			get { return ((string)(this["closeBarButtonItemCaption"])); }
		}

		/// <summary>
		/// Like every getter here, this one returns null only if the stored value is null; a
		/// missing key raises an exception instead.
		/// </summary>
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("Save")]
		public string saveBarButtonItemCaption
		{
			get { return ((string)(this["saveBarButtonItemCaption"])); }
		}
	}
}
