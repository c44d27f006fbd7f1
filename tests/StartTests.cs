/*
 * Checks startup pieces: the main MDI form's shared actions and their order, the signed-in user
 * read from the data file, and a committed record that is found again after the file is reopened.
 */
using System.Linq;
using System.Xml.Linq;
using BaseDB;
using BaseWrapper;
using Xunit;

namespace Enterprise.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainWindowHoldsTheSharedActions()
		{
			using (MainForm form = new MainForm())
			{
				string[] ids = form.ActionList.Actions.Select(a => a.ID).ToArray();
				Assert.True(form.IsMdiContainer);
				Assert.Equal(new[] { "SaveAction", "NewAction", "DeleteAction", "PrintAction", "ReloadAction", "BackAction",
					"DetailAction", "FirstAction", "PreviousAction", "NextAction", "LastAction" }, ids);
				// Each action must refer back to the form's own action list.
				Assert.All(form.ActionList.Actions, a => Assert.Same(form.ActionList, a.ActionList));
			}
		}

		[Fact]
		public void SignedInUserComesFromTheDataFile()
		{
			TestData.OpenCopy();
			Assert.Equal("ADMIN", Priravio.Instance().GetUser().Code);
			// Removing every ADMIN user row leaves GetUser with no user, so it throws VException.
			Store.Delete("User", Store.Rows("User").Where(r => (string)r.Attribute("Code") == "ADMIN").Select(r => (string)r.Attribute("ObjectID")));
			Assert.Throws<VException>(() => Priravio.Instance().GetUser());
		}

		[Fact]
		public void CommittedRecordIsThereAfterReading()
		{
			string path = TestData.OpenCopy();
			XElement row = new XElement("Company", new XAttribute("Code", "300"), new XAttribute("Name", "Neu KG"));
			string oid = Store.Commit(row);
			// Reopening the same path shows that Commit wrote the record to the file, and that
			// CompanyShort reads it from there.
			Store.Open(path);
			Assert.Equal("Neu KG", (string)Store.Find("Company", oid).Attribute("Name"));
			Assert.Contains(CompanyShort.GetCompanyShorts(), c => c.Code == "300");
		}
	}
}
