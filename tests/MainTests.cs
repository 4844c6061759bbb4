/*
 * Exercises the Main search window through its controls, found by name, on a fresh randomly named
 * folder under the temp path. The constructor creates the folder and shows the window, and Dispose
 * closes the window and deletes the tree. Search fills the text and folder boxes, clicks Search
 * and reads the result list back as root-relative paths with forward slashes. WhileModal lets a
 * timer close dialogs that would otherwise block a test, and Message reads a message box's text by
 * reflection. The assembly attribute makes the tests run one at a time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalleLin.Tests {
	/// <summary>
	/// Drives the shown search window as a user would, on a temporary folder tree.
	/// </summary>
	public class MainTests : IDisposable {
		/// <summary>
		/// xUnit makes a new instance for each test method, so each test gets its own window and
		/// its own root.
		/// </summary>
		readonly Main main = new Main();
		readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		
		public MainTests() {
			Directory.CreateDirectory(root);
			main.Show();
			// Handles the messages queued by Show before any test reads or changes the controls.
			Application.DoEvents();
		}
		
		public void Dispose() {
			main.Close();
			main.Dispose();
			Directory.Delete(root, true);
		}
		
		T Find<T>(string name) where T : Control {
			// Searches nested controls too, and throws when no control has that name, which fails
			// the test.
			return (T)main.Controls.Find(name, true)[0];
		}
		
		string Status(string name) {
			return Find<StatusStrip>("statusStrip1").Items[name].Text;
		}
		
		ToolStripItem MenuItem(string name) {
			// The menu items belong to the result list's context menu, not to any Controls
			// collection, so they are reached through the list.
			return Find<ListBox>("listBoxFilesFoldersFound").ContextMenuStrip.Items[name];
		}
		
		// Builds notes.txt, sub/Notes-2.md and the folder sub/notes-dir below root.
		void MakeNotesTree() {
			Directory.CreateDirectory(Path.Combine(root, "sub", "notes-dir"));
			File.WriteAllText(Path.Combine(root, "notes.txt"), "");
			File.WriteAllText(Path.Combine(root, "sub", "Notes-2.md"), "");
		}
		
		// Searches root for text and returns the listed results relative to root.
		string[] Search(string text) {
			Find<TextBox>("textBoxContaining").Text = text;
			Find<ComboBox>("comboBoxDir").Text = root;
			Find<Button>("buttonSearch").PerformClick();
			// Substring drops root and the separator after it, so root + "/sub/Notes-2.md" becomes
			// "sub/Notes-2.md".
			return Find<ListBox>("listBoxFilesFoldersFound").Items.Cast<string>()
				.Select(p => p.Substring(root.Length + 1).Replace(Path.DirectorySeparatorChar, '/')).ToArray();
		}
		
		// Runs open, which shows a modal dialog; a timer finds the dialog and closes it with close.
		static Form WhileModal(Action open, Action<Form> close) {
			Form dialog = null;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			// open() blocks until the dialog closes, so the ticks are handled by the dialog's own
			// message loop.
			timer.Interval = 100;
			timer.Tick += delegate {
				// Ticks before the dialog appears find no modal form and leave the timer running.
				dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
				if (dialog != null) {
					timer.Stop();
					close(dialog);
				}
			};
			timer.Start();
			open();
			// If open() returned without showing a dialog, the timer is stopped here and null is
			// returned.
			timer.Stop();
			timer.Dispose();
			return dialog;
		}
		
		// The text of a message box, which the box draws itself instead of holding it in a control.
		static string Message(Form box) {
			// Depends on the message box form having a private instance field with this name.
			return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
		}
		
		[Fact]
		public void StartListsDriveRootsAndIsReady() {
			ComboBox lookIn = Find<ComboBox>("comboBoxDir");
			Assert.Equal(Directory.GetLogicalDrives(), lookIn.Items.Cast<string>().ToArray());
			Assert.Equal("Ready", Status("toolStripStatusLabelProgramStatus"));
			lookIn.Text = root;
			// Setting the look-in text alone updates the scan label, before any search runs.
			Assert.Equal(root, Find<Label>("labelOnScan").Text);
		}
		
		[Fact]
		public void SearchListsMatchesAtEveryDepth() {
			MakeNotesTree();
			// Matching ignores case by default, and "sub" is not listed because its name lacks the
			// text.
			Assert.Equal(new[] { "notes.txt", "sub/Notes-2.md", "sub/notes-dir" }, Search("NOTES"));
			Assert.Equal("Search Result = 2 File(s) and 1 Folder(s)", Status("toolStripStatusLabelSearchResult"));
			Assert.StartsWith("Search Time = 0:00:0", Status("toolStripStatusLabelSearchTime"));
			ProgressBar bar = Find<ProgressBar>("progressBarSearching");
			// A finished search leaves the bar full, shows 100 and re-enables the input box.
			Assert.Equal(bar.Maximum, bar.Value);
			Assert.Equal("100", Find<Label>("labelSearchingPercentage").Text);
			Assert.True(Find<TextBox>("textBoxContaining").Enabled);
			
			// A folder that cannot be read skips only itself: the first of x and y met is gone
			// before its files are listed, and the other one's file is still found.
			foreach (string name in new[] { "x", "y" }) {
				Directory.CreateDirectory(Path.Combine(root, name));
				File.WriteAllText(Path.Combine(root, name, "notes.txt"), "");
			}
			string gone = null;
			Label onScan = Find<Label>("labelOnScan");
			onScan.TextChanged += delegate {
				// Acts only on the first scan label change naming a one-letter folder directly
				// under root, which is x or y, and deletes that folder mid-search.
				if (gone == null && Path.GetDirectoryName(onScan.Text) == root && Path.GetFileName(onScan.Text).Length == 1) {
					gone = Path.GetFileName(onScan.Text);
					Directory.Delete(onScan.Text, true);
				}
			};
			// Sorted ordinally because x and y may be visited in either order.
			string[] found = Search("notes").OrderBy(n => n, StringComparer.Ordinal).ToArray();
			Assert.Equal(new[] { "notes.txt", "sub/Notes-2.md", "sub/notes-dir", (gone == "x" ? "y" : "x") + "/notes.txt" }, found);
		}
		
		[Fact]
		public void OptionsNarrowTheSearch() {
			MakeNotesTree();
			Find<CheckBox>("checkBoxFiles").Checked = false;
			Find<CheckBox>("checkBoxFolders").Checked = false;
			// With both boxes unchecked, a message box appears, nothing is listed and the result
			// status stays empty.
			Form box = WhileModal(() => Search("notes"), f => f.Close());
			Assert.Equal("Please check files and/or folders checkboxes.", Message(box));
			Assert.Empty(Find<ListBox>("listBoxFilesFoldersFound").Items);
			Assert.Equal("", Status("toolStripStatusLabelSearchResult"));
			
			Find<CheckBox>("checkBoxFolders").Checked = true;
			Assert.Equal(new[] { "sub/notes-dir" }, Search("notes"));
			Find<CheckBox>("checkBoxFiles").Checked = true;
			Find<CheckBox>("checkBoxFolders").Checked = false;
			Assert.Equal(new[] { "notes.txt", "sub/Notes-2.md" }, Search("notes"));
			Find<CheckBox>("checkBoxFolders").Checked = true;
			
			Find<CheckBox>("checkBoxMatchCase").Checked = true;
			// Match case drops Notes-2.md because of its capital N.
			Assert.Equal(new[] { "notes.txt", "sub/notes-dir" }, Search("notes"));
			Find<CheckBox>("checkBoxMatchCase").Checked = false;
			
			TextBox type = Find<TextBox>("textBoxTypeExtension");
			type.Text = "tx";
			// The type text filters files only, so the folder stays; "tx" keeps notes.txt and
			// drops Notes-2.md.
			Assert.Equal(new[] { "notes.txt", "sub/notes-dir" }, Search("notes"));
			type.Text = "TXT";
			// "TXT" drops notes.txt even with match case off.
			Assert.Equal(new[] { "sub/notes-dir" }, Search("notes"));
			type.Text = "md";
			// An empty search text matches every name, so both folders and the one .md file are
			// listed.
			Assert.Equal(new[] { "sub", "sub/Notes-2.md", "sub/notes-dir" }, Search(""));
		}
		
		[Fact]
		public void SearchTextsThatFallBackInTheTableEnd() {
			foreach (string name in new[] { "aaab.txt", "abaab.txt", "abaabab.txt", "abacab.txt" }) {
				File.WriteAllText(Path.Combine(root, name), "");
			}
			// In aaab the partial match "aa" fails on the third a, and in abaab the partial "aba"
			// for abab fails on the second a; both need the match to resume from a shorter prefix.
			Assert.Equal(new[] { "aaab.txt", "abaab.txt", "abaabab.txt" }, Search("aab").OrderBy(n => n).ToArray());
			Assert.Equal(new[] { "abaabab.txt" }, Search("abab"));
		}
		
		[Fact]
		public void OpenStartsTheFoundFile() {
			string script = Path.Combine(root, "run-me.sh");
			string marker = Path.Combine(root, "marker");
			File.WriteAllText(script, "#!/bin/sh\ntouch '" + marker + "'\n");
			// Makes the script executable so the shell can start it; chmod itself is run directly.
			Process.Start(new ProcessStartInfo("chmod", "+x '" + script + "'") { UseShellExecute = false }).WaitForExit();
			// Open stays hidden while nothing in the list is selected.
			Assert.False(MenuItem("openToolStripMenuItem").Available);
			
			Search("run-me");
			Find<ListBox>("listBoxFilesFoldersFound").SelectedIndex = 0;
			Assert.True(MenuItem("openToolStripMenuItem").Available);
			MenuItem("openToolStripMenuItem").PerformClick();
			// The started process runs on its own, so this waits up to 50 × 100 ms for the marker.
			for (int i = 0; i < 50 && !File.Exists(marker); i++) Thread.Sleep(100);
			Assert.True(File.Exists(marker));
		}
		
		[Fact]
		public void OpenContainingFolderHandsTheFolderToTheShell() {
			MakeNotesTree();
			Search("notes-2");
			Find<ListBox>("listBoxFilesFoldersFound").SelectedIndex = 0;
			// This Mono's shell start of a folder throws, and the program shows the exception's
			// message: the box shows that Process.Start was reached.
			Form box = WhileModal(() => MenuItem("openContainingFolderToolStripMenuItem").PerformClick(), f => f.Close());
			Assert.Equal("Cannot find the specified file", Message(box));
		}
		
		[Fact]
		public void AboutOpensModallyAndItsButtonClosesIt() {
			// Clicking OK sets the dialog result, which ends the modal dialog.
			Form about = WhileModal(() => Find<Button>("buttonAbout").PerformClick(),
				f => ((Button)f.Controls.Find("buttonOK", true)[0]).PerformClick());
			Assert.IsType<About>(about);
			Assert.False(about.Visible);
			// After the dialog closes, the main window is enabled and usable again.
			Assert.True(main.Enabled && Find<Button>("buttonSearch").CanSelect);
		}
	}
}
