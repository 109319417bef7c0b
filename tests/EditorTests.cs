using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace FSW_PSW_INFO.Tests
{
	[TestFixture, Apartment(ApartmentState.STA)]
	public class EditorTests
	{
		FSW_PSW form;

		[SetUp]
		public void ShowEditor()
		{
			form = new FSW_PSW();
			form.Show();
		}

		[TearDown]
		public void CloseEditor()
		{
			form.Dispose();
		}

		T Get<T>(string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		ToolStripItem Status(string name)
		{
			return Get<StatusStrip>("statusStrip1").Items[name];
		}

		[Test]
		public void WindowOpensShowingVersion()
		{
			Assert.That(form.Visible);
			Assert.AreEqual("1.0", Status("toolStripStatusLabel4").Text);
		}
	}
}
