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
	static MainForm Open() {
		MainForm form = new MainForm();
		form.Show();
		return form;
	}

	static T Field<T>(MainForm form, string name) {
		return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}

	static ListViewItem Row(ListView list, string text) {
		return list.Items.Cast<ListViewItem>().First(item => item.Text == text);
	}

	[Fact]
	public void SystemInformationComesFromTheRegistry() {
		using (MainForm form = Open()) {
			ListView list = Field<ListView>(form, "listView1");
			Assert.Equal("5.1.2600", Row(list, "     Version").SubItems[1].Text);
			Assert.Equal("Service Pack 2", Row(list, "     Service Pack").SubItems[1].Text);
			Assert.Equal("Ayse Yilmaz", Row(list, "     Registered User").SubItems[1].Text);
			Assert.Equal("6.0.1830", Row(list, "     Cyberlink PowerDVD").SubItems[1].Text);
		}
	}
}
