/*
 * Checks the main window's icon against the resource icon by size. The assembly attribute stops
 * tests running in parallel, since Smf.Export closes any open form with the message box's title.
 */
using System.ComponentModel;
using System.Drawing;
using Strings;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Midi.Tests;

public class StartTests
{
	[Fact]
	public void MainWindowIsBuiltWithItsIcon()
	{
		using MainForm form = new MainForm();
		Icon icon = (Icon)new ComponentResourceManager(typeof(MainForm)).GetObject(StringTable.GetString263());
		Assert.NotNull(icon);
		Assert.Equal(icon.Size, form.Icon.Size);
	}
}
