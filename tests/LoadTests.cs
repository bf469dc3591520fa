/*
 * Drives a MainForm subclass through its drag-enter and drop handlers with generated files. It
 * then checks the log lines and whether the three export controls are enabled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Strings;
using Xunit;

namespace Midi.Tests;

/// <summary>Drops files on the main window as a person would.</summary>
public class LoadTests
{
	private sealed class DroppingForm : MainForm
	{
		/// <summary>
		/// Offers one path as a file drop that allows Copy. The drop handler runs only when
		/// drag-enter accepts with Copy, and the returned effect shows whether it did.
		/// </summary>
		public DragDropEffects Drop(string path)
		{
			DragEventArgs e = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
			OnDragEnter(e);
			if (e.Effect == DragDropEffects.Copy)
			{
				OnDragDrop(e);
			}
			return e.Effect;
		}

		/// <summary>
		/// Controls.Find also searches child controls, and Single fails unless exactly one control
		/// has the name.
		/// </summary>
		public string[] Log => ((RichTextBox)Controls.Find(StringTable.GetString261(), true).Single()).Lines;

		public bool[] ExportsEnabled => new[] { StringTable.GetString257(), StringTable.GetString249(), StringTable.GetString230() }
			.Select(name => Controls.Find(name, true).Single().Enabled).ToArray();
	}

	private static byte[] TwoNotes(int lengthChange = 0) =>
		Smf.File(0, 480, new Track().Tempo(0, 500000).Note(0, 0, 60, 480).Note(0, 0, 62, 480).Chunk(lengthChange));

	[Fact]
	public void DroppedFileIsLoggedAndEnablesTheExports()
	{
		using DroppingForm form = new DroppingForm();
		string[] summary =
		{
			string.Format(StringTable.GetString207(), 0), string.Format(StringTable.GetString208(), 1), string.Format(StringTable.GetString209(), 480),
			StringTable.GetString210(), string.Format(StringTable.GetString211(), 0, 27, 6),
			StringTable.GetString4(), string.Format(StringTable.GetString5(), 0, 0, 2), string.Format(StringTable.GetString6(), 2)
		};
		Assert.Equal(DragDropEffects.Copy, form.Drop(Smf.Write(TwoNotes(-2))));
		Assert.Equal(StringTable.GetString199(), form.Log[0]);
		Assert.Equal(summary, form.Log.Skip(7).Take(summary.Length));
		Assert.Equal(new[] { true, true, true }, form.ExportsEnabled);

		form.Drop(Smf.Write(TwoNotes()));
		// After a well-formed file the first line is the summary's first line, so the earlier
		// drop's lines are no longer at the top.
		Assert.Equal(summary[0], form.Log[0]);
	}

	[Fact]
	public void FileWithoutTracksDisablesTheExports()
	{
		using DroppingForm form = new DroppingForm();
		form.Drop(Smf.Write(TwoNotes()));
		// A header-only file with no tracks turns the exports off again after the good file turned
		// them on.
		form.Drop(Smf.Write(Smf.File(0, 480)));
		Assert.Equal(new[] { false, false, false }, form.ExportsEnabled);
	}

	[Fact]
	public void MissingPathIsRefused()
	{
		using DroppingForm form = new DroppingForm();
		// The path names no file, so drag-enter leaves the effect at None and no drop takes place.
		Assert.Equal(DragDropEffects.None, form.Drop(Smf.Write(TwoNotes()) + ".missing"));
	}
}
