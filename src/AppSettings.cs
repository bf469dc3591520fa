using System.CodeDom.Compiler;
using System.Configuration;

namespace Midi;

[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
internal sealed class AppSettings : ApplicationSettingsBase
{
	private static AppSettings defaultInstance = (AppSettings)SettingsBase.Synchronized(new AppSettings());

	public static AppSettings Default()
	{
		return defaultInstance;
	}
}
