/*
 * Drives the editor form through its own controls on an STA thread. Each test shows a fresh form
 * with an empty temp file, clicks buttons with PerformClick, and uses a timer to read and close
 * any message boxes. Upload and version checks are routed through a loopback TCP listener set as
 * the default web proxy, so each request can be inspected and answered.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using NUnit.Framework;

namespace FSW_PSW_INFO.Tests
{
	/// <summary>
	/// Windows Forms controls and modal message boxes need a single-threaded apartment.
	/// </summary>
	[TestFixture, Apartment(ApartmentState.STA)]
	public class EditorTests
	{
		/// <summary>
		/// Each option name is followed by its values, one per tab-indented line; MIRROR_FOLD has
		/// two values, which the grid shows joined as "left;right".
		/// </summary>
		const string Trace = "AUTO_LOCK\r\n\ton\r\nMIRROR_FOLD\r\n\tleft\r\n\tright\r\nDAYLIGHT\r\n\toff\r\n";
		FSW_PSW form;
		string path;

		[SetUp]
		public void ShowEditor()
		{
			// GetTempFileName creates an empty file; File.Delete in TearDown does not throw if a
			// test has already removed it.
			path = Path.GetTempFileName();
			form = new FSW_PSW();
			form.Show();
		}

		[TearDown]
		public void CloseEditor()
		{
			form.Dispose();
			File.Delete(path);
		}

		T Get<T>(string name) where T : Control
		{
			// Searches nested controls too; [0] throws if no control has that name.
			return (T)form.Controls.Find(name, true)[0];
		}

		ToolStripItem Status(string name)
		{
			// Status labels are ToolStripItems rather than Controls, so they are looked up in the
			// strip's Items by name.
			return Get<StatusStrip>("statusStrip1").Items[name];
		}

		DataGridView Grid
		{
			get { return Get<DataGridView>("dataGridView1"); }
		}

		void Open(string trace)
		{
			File.WriteAllText(path, trace);
			Get<TextBox>("textBox1").Text = path;
			// Any message box during loading fails the test, since a successful open must show
			// none.
			Assert.IsEmpty(Boxes(() => Get<Button>("button1").PerformClick()));
		}

		// Runs the action while a timer closes every message box it shows; returns the boxes' texts.
		List<string> Boxes(Action action)
		{
			var texts = new List<string>();
			// A Forms timer ticks on the UI thread, and it keeps ticking inside a modal box's
			// message loop, which lets it close the box that blocks action().
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += delegate
			{
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
				{
					// Reads a non-public field named msgbox_text by reflection; if the box type
					// has no such field, GetField returns null and the call throws.
					texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
					box.Close();
				}
			};
			timer.Start();
			action();
			timer.Dispose();
			return texts;
		}

		// A listener on 127.0.0.1 that WebRequest reaches as its proxy, as http_proxy makes it for the program.
		TcpListener Proxy()
		{
			// Port 0 lets the OS choose a free port, which is then read back from LocalEndpoint.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			// This changes the process-wide default proxy, so later WebRequests that set no proxy
			// of their own connect to this listener.
			WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
			return listener;
		}

		// Answers one request through the proxy; returns the request.
		Task<string> Serve(string reply)
		{
			TcpListener listener = Proxy();
			return Task.Run(() =>
			{
				using (TcpClient client = listener.AcceptTcpClient())
				{
					var reader = new StreamReader(client.GetStream());
					string request = "", line;
					// Collects header lines up to the blank line that ends them.
					while ((line = reader.ReadLine()) != "")
						request += line + "\n";
					// The body is read by its Content-Length; a request without that header makes
					// int.Parse throw on an empty string.
					var body = new char[int.Parse(Regex.Match(request, @"Content-Length: (\d+)").Groups[1].Value)];
					reader.ReadBlock(body, 0, body.Length);
					// The reply is HTTP/1.0 and has no Content-Length, so closing the client at
					// the end of the using block ends the body.
					byte[] answer = Encoding.UTF8.GetBytes("HTTP/1.0 200 OK\r\n\r\n" + reply);
					client.GetStream().Write(answer, 0, answer.Length);
					// Stopping after one request means each Serve call opens a new port and sets a
					// new proxy.
					listener.Stop();
					// The headers end with "\n" and the body follows directly, so "\nmessage="
					// marks where a form field named message starts.
					return request + new string(body);
				}
			});
		}

		string[] Row(int index)
		{
			// Cells are read in column order: OptionName, Value, Description, DescriptionRU.
			return Grid.Rows[index].Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray();
		}

		[Test]
		public void WindowOpensShowingVersion()
		{
			Assert.That(form.Visible);
			Assert.AreEqual("1.0", Status("toolStripStatusLabel4").Text);
		}

		[Test]
		public void OpenFillsGridWithValuesAndDescriptions()
		{
			Open(Trace);
			Assert.AreEqual(3, Grid.Rows.Count);
			Assert.AreEqual(new[] { "AUTO_LOCK", "on", "Locks the doors when the car starts moving", "Запирает двери, когда машина трогается" }, Row(0));
			// An option with no known description gets "" in Description and " - " in
			// DescriptionRU.
			Assert.AreEqual(new[] { "MIRROR_FOLD", "left;right", "", " - " }, Row(1));
			Assert.AreEqual(new[] { "DAYLIGHT", "off", "Daytime running lights", "Дневные ходовые огни" }, Row(2));
			// a blank line is skipped; an option with no value line gets an empty value
			Open("AUTO_LOCK\r\n\ton\r\n\r\nMIRROR_FOLD\r\nDAYLIGHT\r\n");
			Assert.AreEqual(new[] { "AUTO_LOCK", "MIRROR_FOLD", "DAYLIGHT" }, Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
			Assert.AreEqual(new[] { "on", "", "" }, Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
		}

		[Test]
		public void OpenMissingFileShowsErrorAndLeavesGridEmpty()
		{
			File.Delete(path);
			Get<TextBox>("textBox1").Text = path;
			Assert.AreEqual(1, Boxes(() => Get<Button>("button1").PerformClick()).Count);
			Assert.AreEqual(0, Grid.Rows.Count);
		}

		[Test]
		public void SaveWritesEditedValuesBackInTraceFormat()
		{
			Open(Trace);
			Grid.Rows[0].Cells["Value"].Value = "off";
			Get<TextBox>("textBox2").Text = path;
			Get<Button>("button2").PerformClick();
			// The saved file must match the trace byte for byte apart from the edited value,
			// including the \r\n line endings and tabs.
			Assert.AreEqual(Trace.Replace("\ton", "\toff"), File.ReadAllText(path));
		}

		[Test]
		public void HighlightColoursMatchingCellsUntilUnchecked()
		{
			Open(Trace);
			Get<CheckBox>("highlight1").Checked = true;
			Get<TextBox>("textBox3").Text = "off";
			var cells = Grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).ToList();
			// Grid[1, 2] is column 1 of row 2, DAYLIGHT's value "off", the only cell that contains
			// the search text.
			Assert.AreEqual(new[] { Grid[1, 2] }, cells.Where(c => c.Style.BackColor == Color.Yellow));
			Assert.That(cells.Where(c => c != Grid[1, 2]).All(c => c.Style.BackColor == Color.White));
			Get<CheckBox>("highlight1").Checked = false;
			Assert.That(cells.All(c => c.Style.BackColor == Color.White));
		}

		[Test]
		public void FindNextSelectsFirstMatchThenTheNext()
		{
			Open(Trace);
			TextBox search = Get<TextBox>("textBox3");
			search.Text = "ght";
			Get<Button>("button3").PerformClick();
			// The search scans row by row, left to right: row 0 has no "ght", so the first match
			// is "left;right" at column 1, row 1.
			Assert.That(Grid[1, 1].Selected);
			// Raises KeyDown with Enter; the next match after [1, 1] is "DAYLIGHT" at column 0,
			// row 2.
			typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(search, new object[] { new KeyEventArgs(Keys.Enter) });
			Assert.IsFalse(Grid[1, 1].Selected);
			Assert.That(Grid[0, 2].Selected);
		}

		[Test]
		public void UploadPostsRowsAndShowsReply()
		{
			Open("DAYLIGHT\r\n\toff\r\n");
			// The proxy must be set before the click so the upload goes to the listener.
			Task<string> request = Serve("received 1");
			Assert.AreEqual(new[] { "received 1" }, Boxes(() => Get<Button>("button4").PerformClick()));
			// A request sent through a proxy carries the absolute URL in its request line.
			StringAssert.StartsWith("POST http://updates.example/ncsexpert/post/ ", request.Result);
			Assert.AreEqual("[{\"OptionName\":\"DAYLIGHT\",\"Value\":\"off\",\"Description\":\"Daytime running lights\",\"DescriptionRU\":\"Дневные ходовые огни\"}]",
				HttpUtility.UrlDecode(request.Result.Substring(request.Result.IndexOf("\nmessage=") + 9)));
			Assert.IsFalse(Get<ProgressBar>("progressBar1").Visible);
			Assert.That(Get<Button>("button4").Enabled);
			Assert.AreEqual("Upload descriptions", Get<Button>("button4").Text);
		}

		[Test]
		public void UploadWithNoServerShowsErrorAndRestoresButton()
		{
			// The proxy points at a port that is no longer listening, so the upload connection
			// fails.
			Proxy().Stop();
			Assert.AreEqual(1, Boxes(() => Get<Button>("button4").PerformClick()).Count);
			Assert.That(Get<Button>("button4").Enabled);
			Assert.AreEqual("Upload descriptions", Get<Button>("button4").Text);
		}

		[Test]
		public void VersionCheckShowsServerVersionOrNewerOne()
		{
			Task<string> request = Serve("2.0");
			Boxes(() => Status("toolStripStatusLabel2").PerformClick());
			// The server replied with a version other than the running 1.0, so the label reports
			// the newer one.
			Assert.AreEqual("newer version available: 2.0", Status("toolStripStatusLabel4").Text);
			StringAssert.EndsWith("\nversion=1.0", request.Result);
			// The second check is not awaited; its reply of "1.0" sets the label back to the
			// server version without showing a message box.
			Serve("1.0");
			Assert.IsEmpty(Boxes(() => Status("toolStripStatusLabel4").PerformClick()));
			Assert.AreEqual("1.0", Status("toolStripStatusLabel4").Text);
		}
	}
}
