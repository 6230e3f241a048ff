/*
 * Event handlers for the main form: they fill listView5 with the values of the two registry keys
 * held in machineRunKey and userRunKey, fill listView2 with every running process and its memory
 * figures, and open the web or update address of the row focused in listView4 through process1.
 * The shared toolStripProgressBar1 is reset, shown, advanced once per row and hidden again. Labels
 * are chosen by lang being "tr" or by the language menu checks. Clicking a listView5 column sorts
 * it through ListViewItemComparer.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using System.Threading;

using System.Collections.Generic;

using Microsoft.Win32; // Registry için



namespace DefaultNamespace
{
	public partial class MainForm : Form
	{	
	
		void RefreshListToolStripMenuItem1Click(object sender, EventArgs e)
		{
			// Installed All Programs
			toolStripProgressBar1.Value = 0;
			toolStripProgressBar1.Visible = true;
			listView5.Items.Clear();
		
			string[] value_names = machineRunKey.GetValueNames();
			
			// Installed Current User Programs	
			
			string[] value_names2 = userRunKey.GetValueNames();
			
			// The bar's Maximum is set before either loop so that one increment per value, across
			// both keys, fills it exactly.
			int all_entries = machineRunKey.ValueCount + userRunKey.ValueCount;

			toolStripProgressBar1.Maximum = all_entries;
			
			foreach (string name in value_names)
			{
				
			
				Object val = machineRunKey.GetValue(name);
				ListViewItem lvi = new ListViewItem(name);
				// Concatenating with an empty string turns a null result, from a value removed
				// since it was listed, into an empty cell.
				lvi.SubItems.Add(val + "");
				
				// The two conditions are opposites, so exactly one scope label is added per row.
				if (lang != "tr")
				{
					lvi.SubItems.Add("All Users");
				}
				
				if (lang == "tr")
				{
					lvi.SubItems.Add("Tüm Kullanıcılar");
				}
					
				listView5.Items.AddRange(new ListViewItem[] { lvi  });
				
				toolStripProgressBar1.Increment(1);
			}
			
			foreach (string name in value_names2)
			{
			
				Object val = userRunKey.GetValue(name);
				ListViewItem lvi = new ListViewItem(name);
				lvi.SubItems.Add(val + "");
				
				if (lang != "tr")
				{
					lvi.SubItems.Add("Current User");
				}
				
				if (lang == "tr")
				{
					lvi.SubItems.Add("Geçerli Kullanıcı");
				}
					
				listView5.Items.AddRange(new ListViewItem[] { lvi  });
				
				toolStripProgressBar1.Increment(1);
			}
			
			toolStripProgressBar1.Visible = false;
			
		}
		
		void ToolStripMenuItem1Click(object sender, EventArgs e)
		{
			//Process Monitor
			listView2.Items.Clear();
			
			toolStripProgressBar1.Value = 0;
			toolStripProgressBar1.Visible = true;
			
			// process list
			Process[] processes = Process.GetProcesses();
			foreach (Process process in processes)
			{
				// Integer division truncates, so 1,500,000 bytes shows as 1464 KB.
				long memory = process.WorkingSet64 / 1024;
				long virtualmemory = process.VirtualMemorySize64 / 1024;
				long pagedmemory = process.PagedMemorySize64 / 1024;
				long privatememory = process.PrivateMemorySize64 / 1024;
				long pagedsysmem = process.PagedSystemMemorySize64 / 1024;
				long nonpsysmem = process.NonpagedSystemMemorySize64 / 1024;
				long peakpmem = process.PeakPagedMemorySize64 / 1024;
				long peakvmem = process.PeakVirtualMemorySize64 / 1024;
				long peakwsmem = process.PeakWorkingSet64 / 1024;
			
				ListViewItem lvi2 = new ListViewItem(process.ProcessName);
			
				lvi2.SubItems.Add(memory + " KB"); // process memory usage in kb
			
				lvi2.SubItems.Add(virtualmemory + " KB"); // process virtual memory usage in kb
				
				// Responding becomes "True" or "False" as text. If neither language item is
				// checked, no status cell is added and every later cell sits one column further
				// left.
				if ("" + process.Responding == "True" && englishToolStripMenuItem.Checked)
				{
					lvi2.SubItems.Add("Running");		
				}
				
				if ("" + process.Responding == "False" && englishToolStripMenuItem.Checked)
				{
					lvi2.SubItems.Add("Not Responding");		
				}
				
				if ("" + process.Responding == "True" && turkishToolStripMenuItem.Checked)
				{
					lvi2.SubItems.Add("Çalışıyor");		
				}
				
				if ("" + process.Responding == "False" && turkishToolStripMenuItem.Checked)
				{
					lvi2.SubItems.Add("Yanıt Vermiyor");		
				}			
				

				
				try {
				
				
				
				// StartTime throws for processes the current user cannot open, such as system
				// ones; the row is still added, with an empty start cell in its place.
				lvi2.SubItems.Add("" + process.StartTime);
			
				}
				
				catch (Exception)
				{
					lvi2.SubItems.Add("");
					
				}
				
				lvi2.SubItems.Add("" + process.BasePriority);
			
				lvi2.SubItems.Add("" + process.Id);
			
				lvi2.SubItems.Add("" + process.SessionId);
			
				lvi2.SubItems.Add("" + process.HandleCount);
			
				lvi2.SubItems.Add(pagedmemory + " KB");
			
				lvi2.SubItems.Add(privatememory + " KB");
			
				lvi2.SubItems.Add(pagedsysmem + " KB");
			
				lvi2.SubItems.Add(nonpsysmem + " KB");
			
				lvi2.SubItems.Add(peakpmem + " KB");
			
				lvi2.SubItems.Add(peakvmem + " KB");
			
				lvi2.SubItems.Add(peakwsmem + " KB");
			
				lvi2.SubItems.Add(process.MainWindowTitle + "");
			
				listView2.Items.AddRange(new ListViewItem[] { lvi2 });
			
				// Maximum is reassigned to the same process count on each pass, before the
				// increment.
				toolStripProgressBar1.Maximum = processes.Length;
			
				toolStripProgressBar1.Increment(1);

			}
			toolStripProgressBar1.Visible = false;
			
		}

		void UpdateToolStripMenuItemClick(object sender, EventArgs e)
		{
			// Update
			try {
			
			// Column index 4 holds the update address. A missing focused row or a row with too few
			// cells throws, and the catch reports it as no update site. An empty cell opens
			// nothing and shows no message.
			var selected_update_site = listView4.FocusedItem.SubItems[4].Text;
			
			
			
			if (selected_update_site != "")
			{
				
				// process1 is shared with the web site handler, so its StartInfo is overwritten on
				// each use.
				process1.StartInfo.FileName = "iexplore.exe";	
				// Embedded quotes are removed and the whole address is wrapped in quotes, so it
				// reaches the browser as a single argument.
				process1.StartInfo.Arguments = "\"" + selected_update_site.Replace("\"", "") + "\"";
				process1.Start();
				
			}
			
			}
			
			catch (Exception)
			{
				
				if (lang == "tr")
				{
					
					MessageBox.Show("Güncelleme sitesi yok", "Dur", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				
				if (lang != "tr")
				{
				
					MessageBox.Show("No update site found", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				
				}
				
				
				
			}
		}
		
		void VisitWebPageToolStripMenuItemClick(object sender, EventArgs e)
		{
			// Web site
			try {
				
			// Column index 3 holds the web address. The same errors and empty-cell case apply as
			// in the update handler.
			var selected_web_site = listView4.FocusedItem.SubItems[3].Text;
			
			if (selected_web_site != "")
			{
				
				process1.StartInfo.FileName = "iexplore.exe";	
				process1.StartInfo.Arguments = "\"" + selected_web_site.Replace("\"", "") + "\"";
				process1.Start();
				
			}
			
			}
			
			catch (Exception)
			{
				
				if (lang == "tr")
				{
					
					MessageBox.Show("Web sitesi yok", "Dur", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				
				if (lang != "tr")
				{
				
					MessageBox.Show("No web site found", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				
				}
				
			}
		}
		
		void ListView5ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Each click installs a new ascending comparer for that column. Clicking the same
			// column again does not reverse the order.
			listView5.ListViewItemSorter = new ListViewItemComparer(e.Column);
			listView5.Sort();
		}
		
		void Timer1Tick(object sender, EventArgs e)
		{
			
		}
		
		void ToolStripDropDownButton1Click(object sender, EventArgs e)
		{
			
		}
		
		void ContextMenuStrip1Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
		
		}
		
		void textBox26_TextChanged(object sender, EventArgs e)
		{
			
		}
	}

	/// <summary>
	/// Orders ListView rows by the text of one sub-item. Column 0 is the item's own text.
	/// </summary>
	class ListViewItemComparer : IComparer
	{
		private int col;
		
		public ListViewItemComparer()
		{
			col = 0;
		}
		
		public ListViewItemComparer(int column)
		{
			col = column;
		}

		public int Compare(object x, object y)
		{
			// Values are compared as strings, so "10 KB" sorts before "9 KB".
			return String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
		}
	}
}
