/*
 * Checks what MainForm shows after loading by reading its private controls through reflection and
 * comparing them with the registry's data. Open, Field and Row are shared by every test. WithValue
 * and WithoutKey change the registry only for the length of one callback and undo the change in a
 * finally block, so a failed assertion does not carry it into later tests. A form sees such a
 * change only if it is opened inside the callback, or, as in the autostart test, after its refresh
 * item is clicked. The tests share one registry, so they rely on xUnit running the methods of one
 * class one after another.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DefaultNamespace;
using Microsoft.Win32;
using Xunit;

// Each test opens the main window on the stand-in host (stubs/xp) as Program does, so that Load
// runs MainFormLoad, and reads the values that stubs/registry holds.
public class MainFormTests {
	/// <summary>
	/// Calling Show, not just the constructor, makes the form create its handle and raise Load, so
	/// the controls are filled before Open returns; each caller disposes the form with using.
	/// </summary>
	static MainForm Open() {
		MainForm form = new MainForm();
		form.Show();
		return form;
	}

	/// <summary>
	/// A wrong field name makes GetField return null and the call throw NullReferenceException; a
	/// wrong T throws InvalidCastException.
	/// </summary>
	static T Field<T>(MainForm form, string name) {
		return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}

	/// <summary>
	/// Matches Text exactly, including leading spaces, which is why the system rows are looked up
	/// with five spaces in front; First throws when no row matches, which fails the test.
	/// </summary>
	static ListViewItem Row(ListView list, string text) {
		return list.Items.Cast<ListViewItem>().First(item => item.Text == text);
	}

	// Sets a value of the stand-in registry (null deletes it) while run runs, then sets it back.
	static void WithValue(RegistryKey root, string key, string name, string value, Action run) {
		// Passing true asks for write access; if the key does not exist, k is null and the next
		// line throws.
		RegistryKey k = root.OpenSubKey(key, true);
		// A null old means the value was absent, so the finally block deletes it again instead of
		// writing it back.
		object old = k.GetValue(name);
		// Passing false to DeleteValue keeps it from throwing when the value is already missing.
		if (value == null) k.DeleteValue(name, false); else k.SetValue(name, value);
		try {
			run();
		} finally {
			if (old == null) k.DeleteValue(name, false); else k.SetValue(name, old);
		}
	}

	// Deletes a key of the stand-in registry, which holds values only, while run runs, then puts it back.
	static void WithoutKey(RegistryKey root, string key, Action run) {
		// DeleteSubKey throws when the key has subkeys, so only keys that hold values alone can be
		// removed this way.
		RegistryKey k = root.OpenSubKey(key);
		string[] names = k.GetValueNames();
		// Values are copied before the delete because they go with the key.
		object[] values = names.Select(name => k.GetValue(name)).ToArray();
		root.DeleteSubKey(key);
		try {
			run();
		} finally {
			// The key and each saved value are written back even if run threw.
			RegistryKey back = root.CreateSubKey(key);
			for (int i = 0; i < names.Length; i++) back.SetValue(names[i], values[i]);
		}
	}

	[Fact]
	public void SystemInformationComesFromTheRegistry() {
		using (MainForm form = Open()) {
			ListView list = Field<ListView>(form, "listView1");
			// In each system row, SubItems[1] holds the value and SubItems[0] the label.
			Assert.Equal("5.1.2600", Row(list, "     Version").SubItems[1].Text);
			Assert.Equal("Service Pack 2", Row(list, "     Service Pack").SubItems[1].Text);
			Assert.Equal("Ayse Yilmaz", Row(list, "     Registered User").SubItems[1].Text);
			Assert.Equal("6.0.1830", Row(list, "     Cyberlink PowerDVD").SubItems[1].Text);
		}
		// With the DirectX key gone the row is still listed, with an empty value cell instead of
		// an error.
		WithoutKey(Registry.LocalMachine, @"Software\Microsoft\DirectX", () => {
			using (MainForm form = Open()) Assert.Equal("", Row(Field<ListView>(form, "listView1"), "     DirectX").SubItems[1].Text);
		});
	}

	[Fact]
	public void SettingsShowTheStoredValues() {
		using (MainForm form = Open()) {
			Assert.Equal("20000", Field<TextBox>(form, "textBox1").Text);
			Assert.Equal("http://www.msn.com/", Field<TextBox>(form, "textBox8").Text);
			Assert.Equal(@"C:\Documents and Settings\Ayse\My Documents", Field<TextBox>(form, "textBox15").Text);
			// SelectedIndex is checked rather than the text, so this assertion does not depend on
			// the language of the items.
			Assert.Equal(2, Field<ComboBox>(form, "comboBox1").SelectedIndex);
			Assert.True(Field<CheckBox>(form, "checkBox2").Checked);
			Assert.False(Field<CheckBox>(form, "checkBox3").Checked);
			Assert.False(Field<CheckBox>(form, "checkBox20").Checked);
		}
		string aeDebug = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\AeDebug";
		// Setting Debugger to an empty string checks checkBox20, while deleting it leaves the box
		// clear.
		WithValue(Registry.LocalMachine, aeDebug, "Debugger", "", () => {
			using (MainForm form = Open()) Assert.True(Field<CheckBox>(form, "checkBox20").Checked);
		});
		WithValue(Registry.LocalMachine, aeDebug, "Debugger", null, () => {
			using (MainForm form = Open()) Assert.False(Field<CheckBox>(form, "checkBox20").Checked);
		});
		// Without the whole AeDebug key the form still loads, with checkBox19 clear and checkBox24
		// checked.
		WithoutKey(Registry.LocalMachine, aeDebug, () => {
			using (MainForm form = Open()) {
				Assert.False(Field<CheckBox>(form, "checkBox19").Checked);
				Assert.True(Field<CheckBox>(form, "checkBox24").Checked);
			}
		});
	}

	[Fact]
	public void LanguageSettingChoosesTheTexts() {
		// A lang value of "tr" in the user's Software\Tweaks key switches tab, check box, combo
		// box and list texts to Turkish.
		WithValue(Registry.CurrentUser, @"Software\Tweaks", "lang", "tr", () => {
			using (MainForm form = Open()) {
				Assert.Equal("Sistem Bilgisi", Field<TabPage>(form, "tabPage1").Text);
				Assert.Equal("Tarayıcı eklentileri etkin", Field<CheckBox>(form, "checkBox17").Text);
				// The combo box items are compared in order, as a sequence.
				Assert.Equal(new object[] { "Oturumu Kapat", "Yeniden Başlat", "Kapat" }, Field<ComboBox>(form, "comboBox3").Items.Cast<object>());
				Assert.Equal("     Adı", Field<ListView>(form, "listView1").Items[0].Text);
				Assert.Equal("Son Açılan Klasörler", Field<ListViewItem>(form, "listViewItem14").Text);
				Assert.Equal("Microsoft Yönetim Konsolu", Field<ListViewItem>(form, "listViewItem3").Text);
				ToolStripMenuItem turkish = Field<ToolStripMenuItem>(form, "turkishToolStripMenuItem");
				Assert.True(turkish.Checked && !turkish.Enabled);
				Assert.False(Field<ToolStripMenuItem>(form, "englishToolStripMenuItem").Checked);
			}
		});
		// With "de" the English texts appear; in both cases the chosen language's menu item is
		// checked and disabled and the other one is unchecked.
		WithValue(Registry.CurrentUser, @"Software\Tweaks", "lang", "de", () => {
			using (MainForm form = Open()) {
				Assert.Equal("System Information", Field<TabPage>(form, "tabPage1").Text);
				Assert.Equal("     Name", Field<ListView>(form, "listView1").Items[0].Text);
				ToolStripMenuItem english = Field<ToolStripMenuItem>(form, "englishToolStripMenuItem");
				Assert.True(english.Checked && !english.Enabled);
				Assert.False(Field<ToolStripMenuItem>(form, "turkishToolStripMenuItem").Checked);
			}
		});
	}

	[Fact]
	public void OnTopSettingKeepsTheWindowOnTop() {
		// An ontop value of "1" makes the form TopMost and checks the menu item; with the stored
		// data both are off.
		WithValue(Registry.CurrentUser, @"Software\Tweaks", "ontop", "1", () => {
			using (MainForm form = Open()) {
				Assert.True(form.TopMost);
				Assert.True(Field<ToolStripMenuItem>(form, "alwaysOnTopToolStripMenuItem").Checked);
			}
		});
		using (MainForm form = Open()) {
			Assert.False(form.TopMost);
			Assert.False(Field<ToolStripMenuItem>(form, "alwaysOnTopToolStripMenuItem").Checked);
		}
	}

	[Fact]
	public void UninstallListHoldsEntriesThatCanBeUninstalled() {
		using (MainForm form = Open()) {
			ListView list = Field<ListView>(form, "listView4");
			// Three rows are listed, and one entry in the uninstall data is left out.
			Assert.Equal(3, list.Items.Count);
			// Each row has seven cells in this order, the last being the name in lower case.
			Assert.Equal(new[] { "WinRAR archiver", "3.70", "win.rar GmbH", "http://www.rarlab.com/", "http://www.rarlab.com/download.htm",
				@"C:\Program Files\WinRAR\uninstall.exe", "winrar archiver" },
				Row(list, "WinRAR archiver").SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text));
			Assert.DoesNotContain(list.Items.Cast<ListViewItem>(), item => item.Text == "Windows Media Format Runtime");
		}
	}

	[Fact]
	public void UpdateAndVisitWebPageOpenTheFocusedRowsAddresses() {
		// Each launched process is expected to append the address it opened to this log; deleting
		// it first leaves only this test's lines.
		string log = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "iexplore.log");
		File.Delete(log);
		using (MainForm form = Open()) {
			ListView list = Field<ListView>(form, "listView4");
			// The menu actions use the focused row, so only focus is set here, not selection.
			Row(list, "WinRAR archiver").Focused = true;
			Field<ToolStripMenuItem>(form, "updateToolStripMenuItem").PerformClick();
			// Waiting on process1 after each click keeps the log lines in click order: update
			// opens cell 4, and visit web page opens cell 3.
			Field<Process>(form, "process1").WaitForExit();
			Field<ToolStripMenuItem>(form, "visitWebPageToolStripMenuItem").PerformClick();
			Field<Process>(form, "process1").WaitForExit();
		}
		Assert.Equal(new[] { "http://www.rarlab.com/download.htm", "http://www.rarlab.com/" }, File.ReadAllLines(log));
	}

	[Fact]
	public void AutostartListsBothRunKeysRefreshesAndSorts() {
		using (MainForm form = Open()) {
			ListView list = Field<ListView>(form, "listView5");
			// Cell 2 tells which Run key an entry came from, All Users or Current User.
			Assert.Equal("All Users", Row(list, "SoundMAXPnP").SubItems[2].Text);
			Assert.Equal("Current User", Row(list, "ctfmon.exe").SubItems[2].Text);
			// The form is already open, so the new value appears only after the refresh item
			// reloads the list, with the command in cell 1.
			WithValue(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Run", "Notes", @"C:\notes.exe", () => {
				Field<ToolStripMenuItem>(form, "refreshListToolStripMenuItem1").PerformClick();
				Assert.Equal(@"C:\notes.exe", Row(list, "Notes").SubItems[1].Text);
			});
			Field<TabControl>(form, "tabControl1").SelectedTab = Field<TabPage>(form, "tabPage4");
			// OnColumnClick is protected, so reflection raises ColumnClick as a header click
			// would; the list's tab is selected first, as it would be for a user.
			typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new ColumnClickEventArgs(1) });
			string[] commands = list.Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text).ToArray();
			// A click on column 1 must leave the command cells in current-culture order.
			Assert.Equal(commands.OrderBy(command => command, StringComparer.CurrentCulture), commands);
		}
	}

	[Fact]
	public void ProcessListHoldsThisProcessAfterLoadAndRefresh() {
		// The id is compared as text because list cells hold strings; cell 6 holds the process id.
		string id = "" + Process.GetCurrentProcess().Id;
		using (MainForm form = Open()) {
			ListView list = Field<ListView>(form, "listView2");
			Assert.Contains(list.Items.Cast<ListViewItem>(), item => item.SubItems[6].Text == id);
			// Clearing the list first shows that the refresh item refills it, rather than the Load
			// rows remaining.
			list.Items.Clear();
			Field<ToolStripMenuItem>(form, "toolStripMenuItem1").PerformClick();
			Assert.Contains(list.Items.Cast<ListViewItem>(), item => item.SubItems[6].Text == id);
		}
	}

	[Fact]
	public void CleanHistoriesCountsTheHistoryKeys() {
		using (MainForm form = Open()) {
			ListView list = Field<ListView>(form, "listView3");
			// Cell 1 holds a count for each history; one history in the data gets no row.
			Assert.Equal("4", Row(list, "Run").SubItems[1].Text);
			Assert.Equal("4", Row(list, "Open/Save Dialogs").SubItems[1].Text);
			Assert.Equal("5", Row(list, "WinRAR").SubItems[1].Text);
			Assert.Equal("2", Row(list, "Adobe Photoshop").SubItems[1].Text);
			Assert.DoesNotContain(list.Items.Cast<ListViewItem>(), item => item.Text == "Microsoft PowerPoint");
			Assert.True(Field<ToolStripMenuItem>(form, "cleanSelectedRecentItemsToolStripMenuItem").Enabled);
		}
		// Removing the OpenSaveMRU\* key drops only its row, while the other counts stay, so one
		// missing key does not stop the scan.
		WithoutKey(Registry.CurrentUser, @"Software\Microsoft\Windows\CurrentVersion\Explorer\ComDlg32\OpenSaveMRU\*", () => {
			using (MainForm form = Open()) {
				ListView list = Field<ListView>(form, "listView3");
				Assert.DoesNotContain(list.Items.Cast<ListViewItem>(), item => item.Text == "Open/Save Dialogs");
				Assert.Equal("4", Row(list, "Run").SubItems[1].Text);
			}
		});
	}
}
