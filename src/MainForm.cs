/*
 * Loads a dropped file and exports its notes to a folder the user picks. On a drop, LoadFile
 * builds a new reader and converter, and PrintHeader writes a header summary to the log. Each
 * export button then resets the converter's notes and maps them with NoteRangeMapper. The labeled
 * export passes the groups through GroupSimplifier and the compact export through WindowGrouper.
 * MidiTextExporter writes the result. The three export handlers share the reader and converter
 * from the last load. The buttons are enabled only after a load whose tracks hold at least one
 * event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Strings;

namespace Midi;

public class MainForm : Form
{
	public enum ExportFormat
	{
		Default,
		Compact,
		Extended,
		Full
	}

	public enum OutputMode
	{
		Primary,
		Text,
		Binary
	}

	/// <summary>
	/// Copied from the file label after a drop. SelectOutputDirectory uses its folder as the
	/// starting point the first time.
	/// </summary>
	private string droppedFilePath;

	private MidiFileReader midiReader;

	private MidiConverter converter;

	/// <summary>
	/// Refreshed from the format radio buttons by UpdateExportFormat at the start of every export.
	/// </summary>
	private ExportFormat exportFormat;

	/// <summary>
	/// Null until the first export, then holds the last folder the user confirmed.
	/// </summary>
	private string outputDirectory;

	private IContainer components;

	private SplitContainer splitContainer;

	private RichTextBox logTextBox;

	private Label fileLabel;

	private Button exportPlainButton;

	private FolderBrowserDialog folderBrowserDialog;

	private TextBox channelTextBox;

	private Label channelLabel;

	private CheckBox keepPitchCheckBox;

	private Button exportLabeledButton;

	private GroupBox convertGroupBox;

	private GroupBox formatGroupBox;

	private RadioButton compactRadioButton;

	private RadioButton defaultRadioButton;

	private RadioButton extendedRadioButton;

	private CheckBox preferLongestCheckBox;

	private RadioButton fullRadioButton;

	private Button exportCompactButton;

	private CheckBox preferInRangeCheckBox;

	private GroupBox optionGroupBox;

	private GroupBox outputGroupBox;

	private RadioButton binaryRadioButton;

	private RadioButton textRadioButton;

	private RadioButton primaryRadioButton;

	private TextBox minimumGapTextBox;

	private Label minimumGapLabel;

	public MainForm()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Accepts the drop as a copy only when the data is a file list and every path exists as a
	/// file. Otherwise the effect stays at its default and the drop is refused.
	/// </summary>
	private void MainForm_DragEnter(object sender, DragEventArgs e)
	{
		if (!e.Data.GetDataPresent(DataFormats.FileDrop))
		{
			return;
		}
		foreach (string path in (string[])e.Data.GetData(DataFormats.FileDrop))
		{
			if (!File.Exists(path))
			{
				return;
			}
		}
		e.Effect = DragDropEffects.Copy;
	}

	private void MainForm_DragDrop(object sender, DragEventArgs e)
	{
		string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
		// Only the first path is handled, since every branch ends in break. If the first path is
		// missing, the label and buttons stay as they were.
		foreach (string path in files)
		{
			if (!File.Exists(path))
			{
				break;
			}
			fileLabel.Text = path;
			// The buttons follow the load result, so a file whose tracks hold no events disables
			// all three exports.
			if (LoadFile())
			{
				exportPlainButton.Enabled = true;
				exportLabeledButton.Enabled = true;
				exportCompactButton.Enabled = true;
				break;
			}
			exportPlainButton.Enabled = false;
			exportLabeledButton.Enabled = false;
			exportCompactButton.Enabled = false;
			break;
		}
		if (0 < fileLabel.Text.Length)
		{
			droppedFilePath = fileLabel.Text;
		}
	}

	/// <summary>
	/// The log is cleared before the reader is built, so what the reader writes while it is
	/// constructed stands above the header. The converter is then built from the new reader.
	/// </summary>
	private bool LoadFile()
	{
		logTextBox.Clear();
		midiReader = new MidiFileReader(logTextBox, fileLabel.Text);
		bool hasEvents = PrintHeader();
		converter = new MidiConverter(logTextBox, midiReader);
		return hasEvents;
	}

	/// <summary>
	/// Returns true when the summed event count is above zero. For example, tracks with 0 and 12
	/// events give a total of 12, so it returns true.
	/// </summary>
	private bool PrintHeader()
	{
		string formatLine = string.Format(StringTable.GetString207(), midiReader.Header.Format);
		logTextBox.AppendText(formatLine + Environment.NewLine);
		string trackLine = string.Format(StringTable.GetString208(), midiReader.Header.TrackCount);
		logTextBox.AppendText(trackLine + Environment.NewLine);
		string divisionLine = string.Format(StringTable.GetString209(), midiReader.Header.Division);
		logTextBox.AppendText(divisionLine + Environment.NewLine);
		int trackIndex = 0;
		int totalEvents = 0;
		logTextBox.AppendText(StringTable.GetString210() + Environment.NewLine);
		foreach (MidiFileReader.MidiTrack track in midiReader.Tracks)
		{
			totalEvents += track.EventCount();
			string line = string.Format(StringTable.GetString211(), trackIndex, track.Length, track.EventCount());
			logTextBox.AppendText(line + Environment.NewLine);
			trackIndex++;
		}
		return 0 < totalEvents;
	}

	/// <summary>
	/// Primary is the fallback when neither the Text nor the Binary button is checked.
	/// </summary>
	public OutputMode GetSelectedMode()
	{
		if (textRadioButton.Checked)
		{
			return OutputMode.Text;
		}
		if (binaryRadioButton.Checked)
		{
			return OutputMode.Binary;
		}
		return OutputMode.Primary;
	}

	/// <summary>
	/// Empty or non-numeric text yields 0, because TryParse sets the out value to 0 when it fails.
	/// </summary>
	private int GetMinimumGap()
	{
		int value = 0;
		int.TryParse(minimumGapTextBox.Text, out value);
		return value;
	}

	private void exportPlainButton_Click(object sender, EventArgs e)
	{
		UpdateExportFormat();
		logTextBox.AppendText(Environment.NewLine + StringTable.GetString212() + Environment.NewLine);
		// Notes are reset before the mapper reads converter.Notes, because every export handler
		// reuses the same converter.
		converter.ResetNotes();
		NoteRangeMapper mapper = new NoteRangeMapper(logTextBox, converter.Notes, keepPitchCheckBox.Checked, GetSelectedMode());
		// The folder is chosen after mapping. A cancel returns null and shows a warning instead of
		// exporting.
		string directory = SelectOutputDirectory();
		if (directory != null)
		{
			int minimumGap = GetMinimumGap();
			// int.Parse throws on empty or non-numeric text in the channel box, unlike
			// GetMinimumGap.
			new MidiTextExporter(fileLabel.Text, directory, mapper.Groups, MidiTextExporter.ExportMode.Plain, exportFormat, int.Parse(channelTextBox.Text), logTextBox, GetSelectedMode(), minimumGap);
			logTextBox.AppendText(StringTable.GetString213() + Environment.NewLine);
			return;
		}
		MessageBox.Show(StringTable.GetString214(), StringTable.GetString197(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
	}

	/// <summary>
	/// The checks are independent. If no button is checked, the field keeps its last value, which
	/// is Default before the first export because that is the enum's first member.
	/// </summary>
	private void UpdateExportFormat()
	{
		if (defaultRadioButton.Checked)
		{
			exportFormat = ExportFormat.Default;
		}
		if (compactRadioButton.Checked)
		{
			exportFormat = ExportFormat.Compact;
		}
		if (extendedRadioButton.Checked)
		{
			exportFormat = ExportFormat.Extended;
		}
		if (fullRadioButton.Checked)
		{
			exportFormat = ExportFormat.Full;
		}
	}

	private void exportLabeledButton_Click(object sender, EventArgs e)
	{
		UpdateExportFormat();
		logTextBox.AppendText(Environment.NewLine + StringTable.GetString215() + Environment.NewLine);
		converter.ResetNotes();
		NoteRangeMapper mapper = new NoteRangeMapper(logTextBox, converter.Notes, keepPitchCheckBox.Checked, GetSelectedMode());
		// The last argument is true only for the Default format. The simplified groups, not the
		// mapper's, go to the exporter.
		GroupSimplifier simplifier = new GroupSimplifier(mapper.Groups, preferLongestCheckBox.Checked, preferInRangeCheckBox.Checked, exportFormat == ExportFormat.Default);
		string directory = SelectOutputDirectory();
		if (directory != null)
		{
			int minimumGap = GetMinimumGap();
			new MidiTextExporter(fileLabel.Text, directory, simplifier.Result, MidiTextExporter.ExportMode.Labeled, exportFormat, int.Parse(channelTextBox.Text), logTextBox, GetSelectedMode(), minimumGap);
			logTextBox.AppendText(StringTable.GetString213() + Environment.NewLine);
			return;
		}
		MessageBox.Show(StringTable.GetString214(), StringTable.GetString197(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
	}

	private void exportCompactButton_Click(object sender, EventArgs e)
	{
		UpdateExportFormat();
		logTextBox.AppendText(Environment.NewLine + StringTable.GetString216() + Environment.NewLine);
		converter.ResetNotes();
		NoteRangeMapper mapper = new NoteRangeMapper(logTextBox, converter.Notes, keepPitchCheckBox.Checked, GetSelectedMode());
		// Uses the same flags as the labeled export, but groups the notes with WindowGrouper and
		// exports in Compact mode.
		WindowGrouper grouper = new WindowGrouper(mapper.Groups, preferLongestCheckBox.Checked, preferInRangeCheckBox.Checked, exportFormat == ExportFormat.Default);
		string directory = SelectOutputDirectory();
		if (directory != null)
		{
			int minimumGap = GetMinimumGap();
			new MidiTextExporter(fileLabel.Text, directory, grouper.Result, MidiTextExporter.ExportMode.Compact, exportFormat, int.Parse(channelTextBox.Text), logTextBox, GetSelectedMode(), minimumGap);
			logTextBox.AppendText(StringTable.GetString213() + Environment.NewLine);
			return;
		}
		MessageBox.Show(StringTable.GetString214(), StringTable.GetString197(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
	}

	/// <summary>
	/// The first call starts the dialog in the dropped file's folder. Confirming stores the choice
	/// for the next export. Cancelling returns null and keeps the stored folder.
	/// </summary>
	private string SelectOutputDirectory()
	{
		if (outputDirectory == null)
		{
			outputDirectory = Path.GetDirectoryName(droppedFilePath);
		}
		folderBrowserDialog.SelectedPath = outputDirectory;
		if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
		{
			outputDirectory = folderBrowserDialog.SelectedPath;
			return folderBrowserDialog.SelectedPath;
		}
		return null;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Export buttons start disabled, with Primary output, the Default format and keep-pitch
	/// preselected. The drag handlers are attached here, and AllowDrop lets the form receive files.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
		splitContainer = new SplitContainer();
		minimumGapTextBox = new TextBox();
		minimumGapLabel = new Label();
		outputGroupBox = new GroupBox();
		binaryRadioButton = new RadioButton();
		textRadioButton = new RadioButton();
		primaryRadioButton = new RadioButton();
		exportCompactButton = new Button();
		convertGroupBox = new GroupBox();
		optionGroupBox = new GroupBox();
		preferLongestCheckBox = new CheckBox();
		preferInRangeCheckBox = new CheckBox();
		formatGroupBox = new GroupBox();
		fullRadioButton = new RadioButton();
		compactRadioButton = new RadioButton();
		defaultRadioButton = new RadioButton();
		extendedRadioButton = new RadioButton();
		exportLabeledButton = new Button();
		keepPitchCheckBox = new CheckBox();
		channelTextBox = new TextBox();
		channelLabel = new Label();
		exportPlainButton = new Button();
		fileLabel = new Label();
		logTextBox = new RichTextBox();
		folderBrowserDialog = new FolderBrowserDialog();
		((ISupportInitialize)splitContainer).BeginInit();
		splitContainer.Panel1.SuspendLayout();
		splitContainer.Panel2.SuspendLayout();
		splitContainer.SuspendLayout();
		outputGroupBox.SuspendLayout();
		convertGroupBox.SuspendLayout();
		optionGroupBox.SuspendLayout();
		formatGroupBox.SuspendLayout();
		SuspendLayout();
		splitContainer.Dock = DockStyle.Fill;
		splitContainer.Location = new Point(0, 0);
		splitContainer.Name = StringTable.GetString217();
		splitContainer.Orientation = Orientation.Horizontal;
		splitContainer.Panel1.Controls.Add(minimumGapTextBox);
		splitContainer.Panel1.Controls.Add(minimumGapLabel);
		splitContainer.Panel1.Controls.Add(outputGroupBox);
		splitContainer.Panel1.Controls.Add(exportCompactButton);
		splitContainer.Panel1.Controls.Add(convertGroupBox);
		splitContainer.Panel1.Controls.Add(exportLabeledButton);
		splitContainer.Panel1.Controls.Add(keepPitchCheckBox);
		splitContainer.Panel1.Controls.Add(channelTextBox);
		splitContainer.Panel1.Controls.Add(channelLabel);
		splitContainer.Panel1.Controls.Add(exportPlainButton);
		splitContainer.Panel1.Controls.Add(fileLabel);
		splitContainer.Panel2.Controls.Add(logTextBox);
		splitContainer.Size = new Size(966, 544);
		splitContainer.SplitterDistance = 260;
		splitContainer.TabIndex = 0;
		minimumGapTextBox.Location = new Point(131, 114);
		minimumGapTextBox.Name = StringTable.GetString218();
		minimumGapTextBox.Size = new Size(81, 19);
		minimumGapTextBox.TabIndex = 22;
		minimumGapTextBox.Text = StringTable.GetString219();
		minimumGapLabel.AutoSize = true;
		minimumGapLabel.Location = new Point(23, 118);
		minimumGapLabel.Name = StringTable.GetString220();
		minimumGapLabel.Size = new Size(45, 12);
		minimumGapLabel.TabIndex = 21;
		minimumGapLabel.Text = StringTable.GetString221();
		outputGroupBox.Controls.Add(binaryRadioButton);
		outputGroupBox.Controls.Add(textRadioButton);
		outputGroupBox.Controls.Add(primaryRadioButton);
		outputGroupBox.Location = new Point(24, 154);
		outputGroupBox.Name = StringTable.GetString222();
		outputGroupBox.Size = new Size(233, 86);
		outputGroupBox.TabIndex = 20;
		outputGroupBox.TabStop = false;
		outputGroupBox.Text = StringTable.GetString223();
		binaryRadioButton.AutoSize = true;
		binaryRadioButton.Location = new Point(21, 62);
		binaryRadioButton.Name = StringTable.GetString224();
		binaryRadioButton.Size = new Size(55, 16);
		binaryRadioButton.TabIndex = 2;
		binaryRadioButton.Text = StringTable.GetString225();
		binaryRadioButton.UseVisualStyleBackColor = true;
		textRadioButton.AutoSize = true;
		textRadioButton.Location = new Point(21, 40);
		textRadioButton.Name = StringTable.GetString226();
		textRadioButton.Size = new Size(64, 16);
		textRadioButton.TabIndex = 1;
		textRadioButton.Text = StringTable.GetString227();
		textRadioButton.UseVisualStyleBackColor = true;
		primaryRadioButton.AutoSize = true;
		primaryRadioButton.Checked = true;
		primaryRadioButton.Location = new Point(21, 19);
		primaryRadioButton.Name = StringTable.GetString228();
		primaryRadioButton.Size = new Size(84, 16);
		primaryRadioButton.TabIndex = 0;
		primaryRadioButton.TabStop = true;
		primaryRadioButton.Text = StringTable.GetString229();
		primaryRadioButton.UseVisualStyleBackColor = true;
		exportCompactButton.Enabled = false;
		exportCompactButton.Location = new Point(749, 146);
		exportCompactButton.Name = StringTable.GetString230();
		exportCompactButton.Size = new Size(195, 56);
		exportCompactButton.TabIndex = 17;
		exportCompactButton.Text = StringTable.GetString231();
		exportCompactButton.UseVisualStyleBackColor = true;
		exportCompactButton.Click += exportCompactButton_Click;
		convertGroupBox.Controls.Add(optionGroupBox);
		convertGroupBox.Controls.Add(formatGroupBox);
		convertGroupBox.Location = new Point(296, 65);
		convertGroupBox.Name = StringTable.GetString232();
		convertGroupBox.Size = new Size(427, 175);
		convertGroupBox.TabIndex = 16;
		convertGroupBox.TabStop = false;
		convertGroupBox.Text = StringTable.GetString233();
		optionGroupBox.Controls.Add(preferLongestCheckBox);
		optionGroupBox.Controls.Add(preferInRangeCheckBox);
		optionGroupBox.Location = new Point(21, 31);
		optionGroupBox.Name = StringTable.GetString234();
		optionGroupBox.Size = new Size(177, 74);
		optionGroupBox.TabIndex = 17;
		optionGroupBox.TabStop = false;
		optionGroupBox.Text = StringTable.GetString235();
		preferLongestCheckBox.AutoSize = true;
		preferLongestCheckBox.Location = new Point(15, 18);
		preferLongestCheckBox.Name = StringTable.GetString236();
		preferLongestCheckBox.Size = new Size(86, 16);
		preferLongestCheckBox.TabIndex = 14;
		preferLongestCheckBox.Text = StringTable.GetString237();
		preferLongestCheckBox.UseVisualStyleBackColor = true;
		preferInRangeCheckBox.AutoSize = true;
		preferInRangeCheckBox.Location = new Point(15, 40);
		preferInRangeCheckBox.Name = StringTable.GetString238();
		preferInRangeCheckBox.Size = new Size(84, 16);
		preferInRangeCheckBox.TabIndex = 16;
		preferInRangeCheckBox.Text = StringTable.GetString239();
		preferInRangeCheckBox.UseVisualStyleBackColor = true;
		formatGroupBox.Controls.Add(fullRadioButton);
		formatGroupBox.Controls.Add(compactRadioButton);
		formatGroupBox.Controls.Add(defaultRadioButton);
		formatGroupBox.Controls.Add(extendedRadioButton);
		formatGroupBox.Location = new Point(216, 34);
		formatGroupBox.Name = StringTable.GetString240();
		formatGroupBox.Size = new Size(191, 114);
		formatGroupBox.TabIndex = 15;
		formatGroupBox.TabStop = false;
		formatGroupBox.Text = StringTable.GetString241();
		fullRadioButton.AutoSize = true;
		fullRadioButton.Location = new Point(19, 85);
		fullRadioButton.Name = StringTable.GetString242();
		fullRadioButton.Size = new Size(123, 16);
		fullRadioButton.TabIndex = 3;
		fullRadioButton.Text = StringTable.GetString243();
		fullRadioButton.UseVisualStyleBackColor = true;
		compactRadioButton.AutoSize = true;
		compactRadioButton.Location = new Point(19, 41);
		compactRadioButton.Name = StringTable.GetString244();
		compactRadioButton.Size = new Size(84, 16);
		compactRadioButton.TabIndex = 2;
		compactRadioButton.Text = StringTable.GetString229();
		compactRadioButton.UseVisualStyleBackColor = true;
		defaultRadioButton.AutoSize = true;
		defaultRadioButton.Checked = true;
		defaultRadioButton.Location = new Point(19, 19);
		defaultRadioButton.Name = StringTable.GetString245();
		defaultRadioButton.Size = new Size(99, 16);
		defaultRadioButton.TabIndex = 1;
		defaultRadioButton.TabStop = true;
		defaultRadioButton.Text = StringTable.GetString246();
		defaultRadioButton.UseVisualStyleBackColor = true;
		extendedRadioButton.AutoSize = true;
		extendedRadioButton.Location = new Point(19, 63);
		extendedRadioButton.Name = StringTable.GetString247();
		extendedRadioButton.Size = new Size(92, 16);
		extendedRadioButton.TabIndex = 0;
		extendedRadioButton.Text = StringTable.GetString248();
		extendedRadioButton.UseVisualStyleBackColor = true;
		exportLabeledButton.Enabled = false;
		exportLabeledButton.Location = new Point(749, 76);
		exportLabeledButton.Name = StringTable.GetString249();
		exportLabeledButton.Size = new Size(195, 56);
		exportLabeledButton.TabIndex = 13;
		exportLabeledButton.Text = StringTable.GetString250();
		exportLabeledButton.UseVisualStyleBackColor = true;
		exportLabeledButton.Click += exportLabeledButton_Click;
		keepPitchCheckBox.AutoSize = true;
		keepPitchCheckBox.Checked = true;
		keepPitchCheckBox.CheckState = CheckState.Checked;
		keepPitchCheckBox.Location = new Point(24, 69);
		keepPitchCheckBox.Name = StringTable.GetString251();
		keepPitchCheckBox.Size = new Size(187, 16);
		keepPitchCheckBox.TabIndex = 12;
		keepPitchCheckBox.Text = StringTable.GetString252();
		keepPitchCheckBox.UseVisualStyleBackColor = true;
		channelTextBox.Location = new Point(131, 91);
		channelTextBox.Name = StringTable.GetString253();
		channelTextBox.Size = new Size(81, 19);
		channelTextBox.TabIndex = 8;
		channelTextBox.Text = StringTable.GetString254();
		channelLabel.AutoSize = true;
		channelLabel.Location = new Point(23, 95);
		channelLabel.Name = StringTable.GetString255();
		channelLabel.Size = new Size(86, 12);
		channelLabel.TabIndex = 7;
		channelLabel.Text = StringTable.GetString256();
		exportPlainButton.Enabled = false;
		exportPlainButton.Location = new Point(749, 12);
		exportPlainButton.Name = StringTable.GetString257();
		exportPlainButton.Size = new Size(195, 52);
		exportPlainButton.TabIndex = 1;
		exportPlainButton.Text = StringTable.GetString258();
		exportPlainButton.UseVisualStyleBackColor = true;
		exportPlainButton.Click += exportPlainButton_Click;
		fileLabel.AutoSize = true;
		fileLabel.Location = new Point(22, 28);
		fileLabel.Name = StringTable.GetString259();
		fileLabel.Size = new Size(126, 12);
		fileLabel.TabIndex = 0;
		fileLabel.Text = StringTable.GetString260();
		logTextBox.Dock = DockStyle.Fill;
		logTextBox.Location = new Point(0, 0);
		logTextBox.Name = StringTable.GetString261();
		logTextBox.Size = new Size(966, 280);
		logTextBox.TabIndex = 0;
		logTextBox.Text = StringTable.GetString262();
		AllowDrop = true;
		AutoScaleDimensions = new SizeF(7f, 12f);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(966, 544);
		Controls.Add(splitContainer);
		Icon = (Icon)resources.GetObject(StringTable.GetString263());
		Name = StringTable.GetString264();
		Text = StringTable.GetString265();
		DragDrop += MainForm_DragDrop;
		DragEnter += MainForm_DragEnter;
		splitContainer.Panel1.ResumeLayout(false);
		splitContainer.Panel1.PerformLayout();
		splitContainer.Panel2.ResumeLayout(false);
		((ISupportInitialize)splitContainer).EndInit();
		splitContainer.ResumeLayout(false);
		outputGroupBox.ResumeLayout(false);
		outputGroupBox.PerformLayout();
		convertGroupBox.ResumeLayout(false);
		optionGroupBox.ResumeLayout(false);
		optionGroupBox.PerformLayout();
		formatGroupBox.ResumeLayout(false);
		formatGroupBox.PerformLayout();
		ResumeLayout(false);
	}
}
