using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace TalleLin {
	/// <summary>
	/// Main search window.
	/// </summary>
	public class Main : Form {
		/// <summary>
		/// Total of files and folders the search will visit; it becomes the progress bar maximum.
		/// </summary>
		int nFilesFolders;
		int filesFound;
		int foldersFound;
		
		private IContainer components;
		private TextBox textBoxContaining;
		private ComboBox comboBoxDir;
		private Button buttonSearch;
		private ListBox listBoxFilesFoldersFound;
		private Button buttonAbout;
		private StatusStrip statusStrip1;
		private ToolStripMenuItem openToolStripMenuItem;
		private ToolStripStatusLabel toolStripStatusLabelSearchResult;
		private ToolStripStatusLabel toolStripStatusLabelSearchTime;
		private ToolStripStatusLabel toolStripStatusLabelProgramStatus;
		private ContextMenuStrip contextMenuStripFilesFoldersFound;
		private CheckBox checkBoxMatchCase;
		private ToolStripMenuItem openContainingFolderToolStripMenuItem;
		private CheckBox checkBoxFiles;
		private CheckBox checkBoxFolders;
		private Label labelOnScan;
		private ProgressBar progressBarSearching;
		private Label labelSearchingPercentage;
		private Label labelPercent;
		private Label labelTypeExtension;
		private TextBox textBoxTypeExtension;
		private GroupBox groupBoxSearchFor;
		private GroupBox groupBoxContaining;
		private GroupBox groupBoxLookIn;
		private Label label1;
		
		public Main() {
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// Fills the folder list with the logical drive roots, such as "C:\", and starts from
		/// "C:\".
		/// </summary>
		void Main_Load(object sender, EventArgs e) {
			comboBoxDir.Items.Clear();
			foreach (string s in Directory.GetLogicalDrives()) comboBoxDir.Items.Add(s);
			comboBoxDir.Text = @"C:\";
			labelOnScan.Text = comboBoxDir.Text;
			toolStripStatusLabelSearchResult.Text = "";
			toolStripStatusLabelSearchTime.Text = "";
		}
		
		/// <summary>
		/// Runs the whole search on the UI thread, so the form only repaints through the explicit
		/// Update calls after each hit.
		/// </summary>
		void buttonSearch_Click(object sender, EventArgs e) {
			nFilesFolders = 0;
			progressBarSearching.Value = 0;
			labelSearchingPercentage.Text = "0";
			
			// Check the files or folders checkboxes. Both boxes can be checked, too.
			// (if user searches only for folders...)
			if (checkBoxFiles.Checked || checkBoxFolders.Checked) {
				// During the searching, none of these objects can be user-controlled.
				checkBoxFiles.Enabled = false;
				// The inputs stay disabled until the search returns, so the checkbox and text
				// values read during the recursion cannot change partway through.
				textBoxTypeExtension.Enabled = false;
				checkBoxFolders.Enabled = false;
				textBoxContaining.Enabled = false;
				checkBoxMatchCase.Enabled = false;
				comboBoxDir.Enabled = false;
				buttonSearch.Enabled = false;
				buttonAbout.Enabled = false;
				this.Cursor = Cursors.WaitCursor;
				
				// Update the status text.
				toolStripStatusLabelProgramStatus.Text = "Searching...";
				toolStripStatusLabelSearchResult.Text = "";
				toolStripStatusLabelSearchTime.Text = "";
				
				// Hide the context menu items and detach the double click handler while searching.
				// They are activated again only when the search finds something.
				SetInvisibleContextMenuFilesFoldersFound();
				listBoxFilesFoldersFound.Items.Clear();
				// Removing the handler before adding it back below keeps it from being attached
				// twice when one search after another finds something.
				listBoxFilesFoldersFound.DoubleClick -= new EventHandler(listBoxFilesFoldersFound_DoubleClick);
				
				// For computing the search time.
				DateTime initTime = System.DateTime.Now;
				DateTime program_stopTime;
				int hourInitTime;
				int minuteInitTime;
				int secondInitTime;
				int initTimeInSeconds;
				hourInitTime 	= initTime.Hour;
				minuteInitTime 	= initTime.Minute;
				secondInitTime 	= initTime.Second;
				// Time of day as seconds since midnight. For example, 13:05:09 gives 13*3600 +
				// 5*60 + 9 = 47109.
				initTimeInSeconds = (hourInitTime*3600) + (minuteInitTime*60) + secondInitTime;
				
				// Reset myself for searching.
				filesFound = 0;
				foldersFound = 0;
				
				// Counting. For the ProgressBar.
				DirCount(comboBoxDir.Text);				// Recursion for the current folder's files.
				// The count walks the same tree in the same way as the search, so each step taken
				// there is counted here once.
				RecDirCount(comboBoxDir.Text);			// Recursion for current folder's subfolders.
				
				// Give the maximum value to the progressBarSearching.
				progressBarSearching.Maximum = nFilesFolders;
				
				// Searching.
				DirSearch(comboBoxDir.Text);			// Recursion for the current folder's files.
				// The folder the search starts in is itself never matched; only its files and the
				// folders below it are.
				RecDirSearch(comboBoxDir.Text);			// Recursion for current folder's subfolders.
				
				// For computing the search time.
				program_stopTime = System.DateTime.Now;	// Get the program stop time.
				int hourSearchTime;
				int minuteSearchTime;
				int secondSearchTime;
				int searchTimeInSeconds;
				hourSearchTime 	= program_stopTime.Hour;
				minuteSearchTime 	= program_stopTime.Minute;
				secondSearchTime 	= program_stopTime.Second;
				searchTimeInSeconds = (hourSearchTime*3600) + (minuteSearchTime*60) + secondSearchTime;
				
				// Find the elapsed time.
				int elapsedTimeInSeconds = (searchTimeInSeconds - initTimeInSeconds + 86400) % 86400;
				// Splits the seconds into hours, minutes and seconds. For example, 3725 seconds
				// gives 1 hour, 2 minutes and 5 seconds, shown as "1:02:05".
				int recomputedHour = elapsedTimeInSeconds / 3600;
				int recomputedMinute = ( (elapsedTimeInSeconds - (recomputedHour * 3600))  / 60 );
				int recomputedSecond = elapsedTimeInSeconds % 60;
				
				// For displaying the elapsed time.
				string showHour = recomputedHour.ToString();
				string showMinute;
				// Minutes and seconds are padded to two digits; hours are not.
				if (recomputedMinute < 10) showMinute = "0" + recomputedMinute.ToString();
				else showMinute = recomputedMinute.ToString();
				
				string showSecond;
				if (recomputedSecond < 10) showSecond = "0" + recomputedSecond.ToString();
				else showSecond = recomputedSecond.ToString();
				
				// Returned to default.
				labelOnScan.Text = comboBoxDir.Text;
				this.Cursor = Cursors.Default;
				checkBoxFiles.Enabled = true;
				textBoxTypeExtension.Enabled = true;
				checkBoxFolders.Enabled = true;
				textBoxContaining.Enabled = true;
				checkBoxMatchCase.Enabled = true;
				comboBoxDir.Enabled = true;
				buttonSearch.Enabled = true;
				buttonAbout.Enabled = true;
				
				// Update the status text.
				toolStripStatusLabelProgramStatus.Text = "Ready";
				toolStripStatusLabelSearchResult.Text = "Search Result = " + filesFound + " File(s) and " + foldersFound + " Folder(s)";
				toolStripStatusLabelSearchTime.Text = "Search Time = " + showHour + ":" + showMinute + ":" + showSecond;
				
				// If this search found at least one file or folder, activate the listBoxFilesFoldersFound.DoubleClick
				// and the context menu items. If nothing was found, there is nothing to be double clicked.
				if (filesFound > 0 || foldersFound > 0) {
					// Back to listBoxFilesFoldersFound.DoubleClick again.
					listBoxFilesFoldersFound.DoubleClick += new EventHandler(listBoxFilesFoldersFound_DoubleClick);
					SetVisibleContextMenuFilesFoldersFound();
				}
			} else {
				// Both "Files" and "Folders" checkboxes are unchecked. Tell the user that something is wrong by MessageBox.
				// At least one of it needed to be checked.
				MessageBox.Show(	"Please check files and/or folders checkboxes.",
								"TELMERIX Desktop Search",
								MessageBoxButtons.OK,
								MessageBoxIcon.Hand		);
			}
		}
		
		// This method will be used for context menu
		void SetVisibleContextMenuFilesFoldersFound() {
			openToolStripMenuItem.Visible = true;
			openContainingFolderToolStripMenuItem.Visible = true;
		}
		
		// This method will also be used for context menu
		void SetInvisibleContextMenuFilesFoldersFound() {
			openToolStripMenuItem.Visible = false;
			openContainingFolderToolStripMenuItem.Visible = false;
		}
		
		/// <summary>
		/// Counts the files directly in sDir. A folder that cannot be read adds nothing, because
		/// the exception is swallowed.
		/// </summary>
		void DirCount(string sDir) {
			// If checkBoxFiles is not checked, don't search for files. If it is, then search files in current folder too.
			if (checkBoxFiles.Checked) {
				// Counting is only for files. Folders isn't necessary.
				try {
					foreach (string f in Directory.GetFiles(sDir)) {
						nFilesFolders++;
					}
				} catch (Exception) {}
			}
		}
		
		/// <summary>
		/// Counts every folder and its files below sDir, one for each item that RecDirSearch will
		/// step the bar for.
		/// </summary>
		void RecDirCount(string sDir) {
			try {
				foreach (string d in Directory.GetDirectories(sDir)) try {
					// If checkBoxFolders is checked, search folders. If not, then don't.
					if (checkBoxFolders.Checked) {
						nFilesFolders++;
					}
					
					// If checkBoxFiles is checked, search files. If not, then don't.
					if (checkBoxFiles.Checked) {
						foreach (string f in Directory.GetFiles(d)) {
							nFilesFolders++;
						}
					}

					// A folder that throws stops the count for itself only, since each folder
					// has its own catch. RecDirSearch stops at the same place,
					// so the two totals stay matched.
					RecDirCount(d);				// Recurse to search (count, I mean) underneath folders as well.
				} catch (Exception) {}
			} catch (Exception) {}
		}
		
		/// <summary>
		/// Matches the files directly in sDir. This covers the top folder, which RecDirSearch never
		/// looks at for files.
		/// </summary>
		void DirSearch(string sDir) {
			// If checkBoxFiles is not checked, don't search for files. If it is, then search files in current folder too.
			if (checkBoxFiles.Checked) {
				// KMPSearch paramsters requirement. For Searching.
				string T = textBoxContaining.Text;
				
				// KMPSearch paramsters requirement. For Searching. For "type / extension".
				string T3 = textBoxTypeExtension.Text;
				
				// To search all the files in the harddisk, recursion is used. Searching in every directory, and searching in every subdirectories of each directory.
				try {
					// Loop for searching files names
					foreach (string f in Directory.GetFiles(sDir)) {
						// For ProgressBar
						progressBarSearching.PerformStep();
						// Update the percentage of the progress.
						labelSearchingPercentage.Text = ( (progressBarSearching.Value * 100) / progressBarSearching.Maximum).ToString();
						
						// Get the name of the current file.
						string filename = Path.GetFileName(f); labelOnScan.Text = Path.GetFullPath(f);
						
						// Initializes the P parameter required by KMPSearch.
						// P is the text to search in (the file's name).
						// If the user wants to ignore the case and usally the user
						// wants to do that, go ahead! Be case insensitive! :)
						if (checkBoxMatchCase.Checked == false) {
							// T is lowercased again for each file. This has no effect after the
							// first time, so the pattern stays the same.
							filename = filename.ToLower();
							T = T.ToLower();
						}
						
						// The call that follows passes the user's text as the pattern and the name
						// as the text. The argument order of KMPSearch is pattern first.
						string P = filename;
						
						// If KMPSearch returns true, the file has been found!
						if (KMPSearch(T.Length, P.Length, T, P) == true) {
							// This "If" checks for the file's type/extension above, if the type/extension (jpg, png?) should be contained in the current file's extension.
							// Well, just to minimize searching found...
							if (textBoxTypeExtension.Text != "") {
								// T3 is the pattern to search for.
								// P2 is the text to search in. Here, if the user wants to search for png images,
								// the user will input "png" in the textbox. The extension match is case sensitive.
								// From that input, T3 will be filled of "png". P2 will be filled of the current file's type/extension.
								// Just like P and T that were used for detecting current's file's name to match - instead of it's type/extension with T3 and P2.
								string P2 = Path.GetExtension(f);
								
								// If KMPSearch returns true here, THE TYPE/EXTENSION MATCHED what the user typed.
								if (KMPSearch(T3.Length, P2.Length, T3, P2) == true) {
									filesFound++;
									listBoxFilesFoldersFound.Items.Add(f);
									this.Update();
								}
							} else {
								// This code (in this else-scope) will NOT use T3 and P2.
								// This is the code that will be executed if the user did not specify the file's type/extension.
								// Then any file whose name contains the input of the "Containing" textbox is found, whatever its type.
								filesFound++;
								listBoxFilesFoldersFound.Items.Add(f);
								this.Update();
							}
						}
					} // foreach
				} catch (Exception) {}
			}
		}
		
		/// <summary>
		/// Walks each subfolder of sDir. It matches the folder's own name, then the files directly
		/// inside it, then goes deeper.
		/// </summary>
		void RecDirSearch(string sDir) {
			// KMPSearch paramsters requirement. For Searching.
			string T = textBoxContaining.Text;
			
			// KMPSearch paramsters requirement. For Searching. For "type / extension".
			string T3 = textBoxTypeExtension.Text;
			
			// To search all the files in the harddisk, recursion is used. Searching in every directory, and searching in every subdirectories of each directory.
			try {
				// When a folder cannot be read, its own catch ends the search of that folder
				// only; its remaining siblings are still searched.
				foreach (string d in Directory.GetDirectories(sDir)) try {
					// If checkBoxFolders is checked, search for folders, too. If not, then don't.
					if (checkBoxFolders.Checked) {
						// For ProgressBar
						progressBarSearching.PerformStep();
						// Update the percentage of the progress.
						labelSearchingPercentage.Text = ( (progressBarSearching.Value * 100) / progressBarSearching.Maximum).ToString();
						
						// Get the directory name of the current directory by GetDirectoryName method.
						string dirname = GetDirectoryName(d);
						labelOnScan.Text = Path.GetFullPath(d);
						
						// Initializes the P parameter required by KMPSearch.
						// P is the text to search in (current directory name).
						// If the user wants to ignore the case and usally the user
						// wants to do that, go ahead! Be case insensitive!
						if (checkBoxMatchCase.Checked == false) {
							dirname = dirname.ToLower();
							T = T.ToLower();
						}
						
						string P = dirname;
						if (KMPSearch(T.Length, P.Length, T, P) == true) {
							foldersFound++;
							listBoxFilesFoldersFound.Items.Add(d);
							this.Update();
						}
					}
					
					// If checkBoxFiles is checked, search for files, too. If not, then don't.
					if (checkBoxFiles.Checked) {
						// Loop for searching files names
						foreach (string f in Directory.GetFiles(d)) {
							// For ProgressBar
							progressBarSearching.PerformStep();
							// Update the percentage of the progress.
							labelSearchingPercentage.Text = ( (progressBarSearching.Value * 100) / progressBarSearching.Maximum).ToString();
							
							// Get the name of the current file.
							string filename = Path.GetFileName(f); labelOnScan.Text = Path.GetFullPath(f);
							
							// Initializes the P parameter required by KMPSearch.
							// P is the text to search in (the file's name).
							// If the user wants to ignore the case and usally the user
							// wants to do that, go ahead! Be case insensitive!
							if (checkBoxMatchCase.Checked == false) {
								filename = filename.ToLower();
								T = T.ToLower();
							}
							string P = filename;
							
							// If KMPSearch returns true, the file has been found!
							if (KMPSearch(T.Length, P.Length, T, P) == true) {
								// This "If" checks for the file's type/extension above, if the type/extension (jpg, png?) should be contained in the current file's extension.
								// Well, just to minimize searching found...
								if (textBoxTypeExtension.Text != "") {
									// T3 is the pattern to search for.
									// P2 is the text to search in. Here, if the user wants to search for "png" images,
									// the user will input "png" in the textbox (no capital letters. So, remember this...).
									// From that input, T3 will be filled of "png". P2 will be filled of the current file's type/extension.
									// Just like P and T that were used for detecting current's file's name to match - instead of it's type/extension with T3 and P2.
									string P2 = Path.GetExtension(f);
									
									// If KMPSearch returns true here, THE TYPE/EXTENSION MATCHED what the user typed.
									if (KMPSearch(T3.Length, P2.Length, T3, P2) == true) {
										filesFound++;
										listBoxFilesFoldersFound.Items.Add(f);
										this.Update();
									}
								} else {
									// This code (in this else-scope) will NOT use T3 and P2.
									// This is the code that will be executed if the user did not specify the file's type/extension.
									// Then any file whose name contains the input of the "Containing" textbox is found, whatever its type.
									filesFound++;
									listBoxFilesFoldersFound.Items.Add(f);
									this.Update();
								}
							}
						} // foreach
					}
					// Recursion happens after this folder's files have been handled, so results
					// are listed depth-first in order.
					RecDirSearch(d);				// Recurse to search underneath folders as well.
				} catch (Exception) {}
			} catch (Exception) {}
		}
		
		// Knuth-Morris-Pratt search for the pattern P (length m) in the text T (length n).
		// Returns boolean: False - no match found.
		//					 True - match found.
		bool KMPSearch(int m, int n, string P, string T) {
			// Returns true as soon as the first full match ends. Characters are compared one at a
			// time as single-character substrings, so the comparison is ordinal.
			int[] overlap = Overlap(m, P);
			
			int j = 0;
			int i = 0;
			bool result = m == 0;
			
			while (i < n && !result) {
				while (j > 0 && !P.Substring(j, 1).Equals(T.Substring(i, 1)) ) {
					// On a mismatch, the pattern falls back to the longest prefix that is also a
					// suffix of what has matched so far, so i never moves backwards.
					j = overlap[j-1];
				} // While 
				
				if (P.Substring(j,1).Equals(T.Substring(i,1) ) ) j++;
				
				// When j reaches m, the pattern has matched completely. The loop stops without
				// moving i, and the result stays true.
				if (j == m) {
					result = true;
				}
				else {
					i++;
				}
			} // While
			
			if (result == true) return true;
			else return false;
		} // KMPSearch method
		
		// Builds the overlap table of the pattern P[0..m-1] used by KMPSearch.
		int [] Overlap(int m, string P) {
			// Initialize.
			int[] Overlap = new int[m];
			// Each Overlap[j] holds the length of a prefix of P that ends at position j.
			if (m > 0) Overlap[0] = 0;
			
			// Looping
			int j = 1;
			int i = 0;
			for (j = 1; j < m; j++) {
				while (i > 0 && !P.Substring(j,1).Equals(P.Substring(i,1) ) ) {
					i = Overlap[i-1];
				} // while
				if (P.Substring(j,1).Equals(P.Substring(i,1)) ) i++;
				
				Overlap[j] = i;
			} // for
			return Overlap;
		} // Overlap method
		
		// This function call method take the directory/folder path of current searchable directory as the parameter.
		// For example: C:\Windows\System32\Example, the function will return Example only. That is what is searched for during the search process.
		string GetDirectoryName(string dirPath) {
			// Variable used in this function.
			int scannerNumber = 1;		// To scanned the string. From right to the end of string. Here we go...
			bool BreakLoop = false;		// Nah, just need this.
			string newString = "";
			
			do {
				if (dirPath[ dirPath.Length - scannerNumber] != Path.DirectorySeparatorChar) {
					newString = dirPath[dirPath.Length - scannerNumber] + newString;	// string concatenation
					scannerNumber++;
				}
				else BreakLoop = true;
			} while (BreakLoop == false);
			return newString;
		} // method GetDirectoryName
		
		// This method implements to the purpose of displaying directory path on the bottom left of the program.
		void comboBoxDir_TextChanged(object sender, EventArgs e) {
			labelOnScan.Text = comboBoxDir.Text;
		}
		
		// Opens the double clicked file or folder. Attached after a search that found something.
		void listBoxFilesFoldersFound_DoubleClick(object sender, EventArgs e) {
			try {
				// The selected entry is handed to the shell, which opens a file with its
				// associated program and a folder in Explorer.
				Process.Start(listBoxFilesFoldersFound.Text);
			} catch (SystemException error) {
				MessageBox.Show(error.Message);
			}
		}
		
		// Context menu actions.
		void openToolStripMenuItem_Click(object sender, EventArgs e) {
			// Just the same as the code above.
			try {
				Process.Start(listBoxFilesFoldersFound.Text);
			} catch (Exception error) {
				MessageBox.Show(error.Message);
			}
		}
		
		// This method is on separate scope of this class for modularity and code reuseability.
		// Let's just say "only for better code arrangement".
		void OpenContainingFolder(string fullpath) {
			int c;
			int d;
			string containingFolder = "";
			
			// Set when the separator has been found.
			bool separatorFound = false;
			
			// With no separator, the scan below would run past the start of the string, so the
			// method returns early.
			if (fullpath.IndexOf(Path.DirectorySeparatorChar) < 0) return;
			
			c = fullpath.Length - 1;
			
			// Scan it from right to find the separator, adjust the length to get the specific directory path.
			do {
				if (fullpath[c] != Path.DirectorySeparatorChar) c--;
				else separatorFound = true;
			} while (separatorFound == false);
			
			// Here, we construct a string that has format of directory path. From root of the specific volume to the containing folder.
			// Copy the characters up to and including the last separator, so "C:\anything\file" becomes "C:\anything\".
			for (d = 0 ; d <= c ; d++) {
				containingFolder = containingFolder + fullpath[d];
			}
			
			try {
				Process.Start(containingFolder);
			} catch (Exception error) {
				MessageBox.Show(error.Message);
			}
		}
		
		// Another context menu actions.
		void openContainingFolderToolStripMenuItem_Click(object sender, EventArgs e) {
			// Open the folder that contains the selected file or folder.
			// This call OpenContainingFolder method above.
			OpenContainingFolder(this.listBoxFilesFoldersFound.Text);
		}

		// Message box.
		void buttonAbout_Click(object sender, EventArgs e) {
			// Call message box. ^_^
			About about = new About();
			about.ShowDialog();
		}
		
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		void InitializeComponent() {
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Main));
			this.textBoxContaining = new TextBox();
			this.comboBoxDir = new ComboBox();
			this.buttonSearch = new Button();
			this.listBoxFilesFoldersFound = new ListBox();
			this.contextMenuStripFilesFoldersFound = new ContextMenuStrip(this.components);
			this.openToolStripMenuItem = new ToolStripMenuItem();
			this.openContainingFolderToolStripMenuItem = new ToolStripMenuItem();
			this.buttonAbout = new Button();
			this.statusStrip1 = new StatusStrip();
			this.toolStripStatusLabelProgramStatus = new ToolStripStatusLabel();
			this.toolStripStatusLabelSearchResult = new ToolStripStatusLabel();
			this.toolStripStatusLabelSearchTime = new ToolStripStatusLabel();
			this.checkBoxMatchCase = new CheckBox();
			this.checkBoxFiles = new CheckBox();
			this.checkBoxFolders = new CheckBox();
			this.labelOnScan = new Label();
			this.progressBarSearching = new ProgressBar();
			this.labelSearchingPercentage = new Label();
			this.labelPercent = new Label();
			this.labelTypeExtension = new Label();
			this.textBoxTypeExtension = new TextBox();
			this.groupBoxSearchFor = new GroupBox();
			this.label1 = new Label();
			this.groupBoxContaining = new GroupBox();
			this.groupBoxLookIn = new GroupBox();
			this.contextMenuStripFilesFoldersFound.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.groupBoxSearchFor.SuspendLayout();
			this.groupBoxContaining.SuspendLayout();
			this.groupBoxLookIn.SuspendLayout();
			this.SuspendLayout();
			// 
			// textBoxContaining
			// 
			this.textBoxContaining.Location = new Point(6, 24);
			this.textBoxContaining.Name = "textBoxContaining";
			this.textBoxContaining.Size = new Size(185, 21);
			this.textBoxContaining.TabIndex = 1;
			// 
			// comboBoxDir
			// 
			this.comboBoxDir.FormattingEnabled = true;
			this.comboBoxDir.Location = new Point(6, 24);
			this.comboBoxDir.Name = "comboBoxDir";
			this.comboBoxDir.Size = new Size(185, 21);
			this.comboBoxDir.TabIndex = 3;
			this.comboBoxDir.TextChanged += new EventHandler(this.comboBoxDir_TextChanged);
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new Point(747, 36);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Size = new Size(75, 23);
			this.buttonSearch.TabIndex = 4;
			this.buttonSearch.Text = "Search";
			this.buttonSearch.UseVisualStyleBackColor = true;
			this.buttonSearch.Click += new EventHandler(this.buttonSearch_Click);
			// 
			// listBoxFilesFoldersFound
			// 
			this.listBoxFilesFoldersFound.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.listBoxFilesFoldersFound.ContextMenuStrip = this.contextMenuStripFilesFoldersFound;
			this.listBoxFilesFoldersFound.FormattingEnabled = true;
			this.listBoxFilesFoldersFound.HorizontalScrollbar = true;
			this.listBoxFilesFoldersFound.Location = new Point(12, 93);
			this.listBoxFilesFoldersFound.Name = "listBoxFilesFoldersFound";
			this.listBoxFilesFoldersFound.SelectionMode = SelectionMode.MultiExtended;
			this.listBoxFilesFoldersFound.Size = new Size(810, 277);
			this.listBoxFilesFoldersFound.TabIndex = 9;
			// 
			// contextMenuStripFilesFoldersFound
			// 
			this.contextMenuStripFilesFoldersFound.Items.AddRange(new ToolStripItem[] {
				this.openToolStripMenuItem,
				this.openContainingFolderToolStripMenuItem});
			this.contextMenuStripFilesFoldersFound.Name = "contextMenuStripFile";
			this.contextMenuStripFilesFoldersFound.RenderMode = ToolStripRenderMode.System;
			this.contextMenuStripFilesFoldersFound.ShowImageMargin = false;
			this.contextMenuStripFilesFoldersFound.Size = new Size(177, 48);
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.Size = new Size(176, 22);
			this.openToolStripMenuItem.Text = "Open";
			this.openToolStripMenuItem.Visible = false;
			this.openToolStripMenuItem.Click += new EventHandler(this.openToolStripMenuItem_Click);
			// 
			// openContainingFolderToolStripMenuItem
			// 
			this.openContainingFolderToolStripMenuItem.Name = "openContainingFolderToolStripMenuItem";
			this.openContainingFolderToolStripMenuItem.Size = new Size(176, 22);
			this.openContainingFolderToolStripMenuItem.Text = "Open Containing Folder";
			this.openContainingFolderToolStripMenuItem.Visible = false;
			this.openContainingFolderToolStripMenuItem.Click += new EventHandler(this.openContainingFolderToolStripMenuItem_Click);
			// 
			// buttonAbout
			// 
			this.buttonAbout.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonAbout.Location = new Point(747, 416);
			this.buttonAbout.Name = "buttonAbout";
			this.buttonAbout.Size = new Size(75, 23);
			this.buttonAbout.TabIndex = 5;
			this.buttonAbout.Text = "About";
			this.buttonAbout.UseVisualStyleBackColor = true;
			this.buttonAbout.Click += new EventHandler(this.buttonAbout_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.AutoSize = false;
			this.statusStrip1.Items.AddRange(new ToolStripItem[] {
				this.toolStripStatusLabelProgramStatus,
				this.toolStripStatusLabelSearchResult,
				this.toolStripStatusLabelSearchTime});
			this.statusStrip1.Location = new Point(0, 442);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(834, 22);
			this.statusStrip1.SizingGrip = false;
			this.statusStrip1.TabIndex = 9;
			// 
			// toolStripStatusLabelProgramStatus
			// 
			this.toolStripStatusLabelProgramStatus.AutoSize = false;
			this.toolStripStatusLabelProgramStatus.BorderSides = ToolStripStatusLabelBorderSides.Right;
			this.toolStripStatusLabelProgramStatus.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.toolStripStatusLabelProgramStatus.Name = "toolStripStatusLabelProgramStatus";
			this.toolStripStatusLabelProgramStatus.Size = new Size(154, 17);
			this.toolStripStatusLabelProgramStatus.Text = "Ready";
			this.toolStripStatusLabelProgramStatus.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// toolStripStatusLabelSearchResult
			// 
			this.toolStripStatusLabelSearchResult.AutoSize = false;
			this.toolStripStatusLabelSearchResult.BorderSides = ToolStripStatusLabelBorderSides.Right;
			this.toolStripStatusLabelSearchResult.Name = "toolStripStatusLabelSearchResult";
			this.toolStripStatusLabelSearchResult.Size = new Size(300, 17);
			this.toolStripStatusLabelSearchResult.Text = "Search Result";
			this.toolStripStatusLabelSearchResult.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// toolStripStatusLabelSearchTime
			// 
			this.toolStripStatusLabelSearchTime.AutoSize = false;
			this.toolStripStatusLabelSearchTime.Name = "toolStripStatusLabelSearchTime";
			this.toolStripStatusLabelSearchTime.Size = new Size(300, 17);
			this.toolStripStatusLabelSearchTime.Text = "Search Time";
			this.toolStripStatusLabelSearchTime.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// checkBoxMatchCase
			// 
			this.checkBoxMatchCase.AutoSize = true;
			this.checkBoxMatchCase.Location = new Point(6, 51);
			this.checkBoxMatchCase.Name = "checkBoxMatchCase";
			this.checkBoxMatchCase.Size = new Size(80, 17);
			this.checkBoxMatchCase.TabIndex = 2;
			this.checkBoxMatchCase.Text = "Match case";
			this.checkBoxMatchCase.UseVisualStyleBackColor = true;
			// 
			// checkBoxFiles
			// 
			this.checkBoxFiles.AutoSize = true;
			this.checkBoxFiles.Checked = true;
			this.checkBoxFiles.CheckState = CheckState.Checked;
			this.checkBoxFiles.Location = new Point(6, 26);
			this.checkBoxFiles.Name = "checkBoxFiles";
			this.checkBoxFiles.Size = new Size(47, 17);
			this.checkBoxFiles.TabIndex = 6;
			this.checkBoxFiles.Text = "Files";
			this.checkBoxFiles.UseVisualStyleBackColor = true;
			// 
			// checkBoxFolders
			// 
			this.checkBoxFolders.AutoSize = true;
			this.checkBoxFolders.Checked = true;
			this.checkBoxFolders.CheckState = CheckState.Checked;
			this.checkBoxFolders.Location = new Point(6, 49);
			this.checkBoxFolders.Name = "checkBoxFolders";
			this.checkBoxFolders.Size = new Size(61, 17);
			this.checkBoxFolders.TabIndex = 8;
			this.checkBoxFolders.Text = "Folders";
			this.checkBoxFolders.UseVisualStyleBackColor = true;
			// 
			// labelOnScan
			// 
			this.labelOnScan.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.labelOnScan.Location = new Point(12, 392);
			this.labelOnScan.Name = "labelOnScan";
			this.labelOnScan.Size = new Size(807, 13);
			this.labelOnScan.TabIndex = 15;
			this.labelOnScan.Text = "labelOnScan";
			// 
			// progressBarSearching
			// 
			this.progressBarSearching.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.progressBarSearching.Location = new Point(12, 416);
			this.progressBarSearching.Name = "progressBarSearching";
			this.progressBarSearching.Size = new Size(595, 23);
			this.progressBarSearching.Step = 1;
			this.progressBarSearching.TabIndex = 16;
			// 
			// labelSearchingPercentage
			// 
			this.labelSearchingPercentage.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.labelSearchingPercentage.Location = new Point(631, 420);
			this.labelSearchingPercentage.Name = "labelSearchingPercentage";
			this.labelSearchingPercentage.Size = new Size(28, 13);
			this.labelSearchingPercentage.TabIndex = 17;
			this.labelSearchingPercentage.Text = "0";
			this.labelSearchingPercentage.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelPercent
			// 
			this.labelPercent.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.labelPercent.AutoSize = true;
			this.labelPercent.Location = new Point(659, 420);
			this.labelPercent.Name = "labelPercent";
			this.labelPercent.Size = new Size(18, 13);
			this.labelPercent.TabIndex = 18;
			this.labelPercent.Text = "%";
			// 
			// labelTypeExtension
			// 
			this.labelTypeExtension.AutoSize = true;
			this.labelTypeExtension.Location = new Point(81, 39);
			this.labelTypeExtension.Name = "labelTypeExtension";
			this.labelTypeExtension.Size = new Size(137, 13);
			this.labelTypeExtension.TabIndex = 19;
			this.labelTypeExtension.Text = "Type / Extension (e.g. jpg)";
			// 
			// textBoxTypeExtension
			// 
			this.textBoxTypeExtension.Location = new Point(208, 24);
			this.textBoxTypeExtension.Name = "textBoxTypeExtension";
			this.textBoxTypeExtension.Size = new Size(79, 21);
			this.textBoxTypeExtension.TabIndex = 7;
			// 
			// groupBoxSearchFor
			// 
			this.groupBoxSearchFor.Controls.Add(this.label1);
			this.groupBoxSearchFor.Controls.Add(this.textBoxTypeExtension);
			this.groupBoxSearchFor.Controls.Add(this.checkBoxFiles);
			this.groupBoxSearchFor.Controls.Add(this.checkBoxFolders);
			this.groupBoxSearchFor.Location = new Point(12, 12);
			this.groupBoxSearchFor.Name = "groupBoxSearchFor";
			this.groupBoxSearchFor.Size = new Size(293, 75);
			this.groupBoxSearchFor.TabIndex = 6;
			this.groupBoxSearchFor.TabStop = false;
			this.groupBoxSearchFor.Text = "Search for";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(49, 27);
			this.label1.Name = "label1";
			this.label1.Size = new Size(19, 13);
			this.label1.TabIndex = 9;
			this.label1.Text = "---";
			// 
			// groupBoxContaining
			// 
			this.groupBoxContaining.Controls.Add(this.textBoxContaining);
			this.groupBoxContaining.Controls.Add(this.checkBoxMatchCase);
			this.groupBoxContaining.Location = new Point(321, 12);
			this.groupBoxContaining.Name = "groupBoxContaining";
			this.groupBoxContaining.Size = new Size(197, 75);
			this.groupBoxContaining.TabIndex = 1;
			this.groupBoxContaining.TabStop = false;
			this.groupBoxContaining.Text = "Containing";
			// 
			// groupBoxLookIn
			// 
			this.groupBoxLookIn.Controls.Add(this.comboBoxDir);
			this.groupBoxLookIn.Location = new Point(534, 12);
			this.groupBoxLookIn.Name = "groupBoxLookIn";
			this.groupBoxLookIn.Size = new Size(197, 53);
			this.groupBoxLookIn.TabIndex = 3;
			this.groupBoxLookIn.TabStop = false;
			this.groupBoxLookIn.Text = "Look in";
			// 
			// Main
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(834, 464);
			this.Controls.Add(this.labelTypeExtension);
			this.Controls.Add(this.labelSearchingPercentage);
			this.Controls.Add(this.progressBarSearching);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.labelOnScan);
			this.Controls.Add(this.labelPercent);
			this.Controls.Add(this.groupBoxSearchFor);
			this.Controls.Add(this.buttonAbout);
			this.Controls.Add(this.buttonSearch);
			this.Controls.Add(this.groupBoxContaining);
			this.Controls.Add(this.listBoxFilesFoldersFound);
			this.Controls.Add(this.groupBoxLookIn);
			this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new Size(850, 500);
			this.Name = "Main";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "TELMERIX Desktop Search";
			this.Load += new EventHandler(this.Main_Load);
			this.contextMenuStripFilesFoldersFound.ResumeLayout(false);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.groupBoxSearchFor.ResumeLayout(false);
			this.groupBoxSearchFor.PerformLayout();
			this.groupBoxContaining.ResumeLayout(false);
			this.groupBoxContaining.PerformLayout();
			this.groupBoxLookIn.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
