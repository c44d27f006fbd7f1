using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using BaseDB;
using BasicCostingWrapper;
using VManualPost;
using Xunit;

namespace Enterprise.Tests
{
	/// <summary>
	/// The manual postings, run through the document as the main window's menu opens it
	/// (user ADMIN, company C1), on a fresh copy of the data file; dialogs answered as a user would.
	/// </summary>
	public class ManualPostTests
	{
		/// <summary>The main window with the manual-posting document opened from it.</summary>
		private sealed class Doc : IDisposable
		{
			public readonly MainForm Main = new MainForm();
			public TVManualPostForm Form;

			public ManualPostController Controller => (ManualPostController)Form.GetDocumentController();
			public ManualPostSequenceListState Batches => Form.mManualPostSequenceListState;
			public ManualPostListState Postings => Form.mManualPostListState;
			public ManualPostDetailState Detail => Form.mManualPostDetailState;
			public TVManualPostSequenceListFrame BatchFrame => Form.VManualPostSequenceListFrame1;
			public TVManualPostListFrame PostingFrame => Form.VManualPostListFrame1;
			public TVManualPostDetailFrame DetailFrame => Form.VManualPostDetailFrame1;

			public void Dispose()
			{
				Main.Dispose();
			}
		}

		/// <summary>Opens the document (after <paramref name="prepare"/> changed the data); the opening dialogs get <paramref name="answers"/>.</summary>
		private static Doc Open(Action prepare, params string[] answers)
		{
			TestData.OpenCopy();
			prepare?.Invoke();
			Doc doc = new Doc();
			doc.Main.Show();
			Dialogs.Answer(() => { doc.Form = doc.Main.OpenManualPost(); Pump(); }, answers);
			return doc;
		}

		/// <summary>Opens the document, resumes the open batches (Yes), opens the postings of batch <paramref name="batch"/>.</summary>
		private static Doc OpenBatch(string batch)
		{
			Doc doc = Open(null, "Yes");
			VarCom10.VStateGrid grid = doc.BatchFrame.Grid;
			grid.SelectRow(grid.CellToDataRowIndex(Array.IndexOf(Column(grid, 1), batch)));
			doc.Controller.NextPage();
			return doc;
		}

		private static void Pump()
		{
			for (int i = 0; i < 3; i++)
				Application.DoEvents();
		}

		/// <summary>The texts of a grid column in the shown order.</summary>
		private static string[] Column(DataGridView grid, int col)
		{
			return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[col].FormattedValue)).ToArray();
		}

		private static XElement Row(string table, string oid)
		{
			return Store.Find(table, oid);
		}

		private static List<XElement> PostingsOf(string batch)
		{
			return Store.Rows("ActCostingTransaction").Where(r => (string)r.Attribute("OidBatchIndex") == batch).ToList();
		}

		/// <summary>Checks the row of the posting list showing reference number <paramref name="reference"/>, as a click would.</summary>
		private static void Check(Doc doc, string reference)
		{
			DataGridView grid = doc.PostingFrame.Grid;
			grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[3].Value == reference).Cells[0].Value = true;
		}

		/// <summary>The main window is activated again, as the window manager does when a message box has closed.</summary>
		private static void ActivateAgain(MainForm main)
		{
			object[] message = { Message.Create(main.Handle, 0x0006, (IntPtr)1, IntPtr.Zero) };
			typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(main, message);
		}

		[Fact]
		public void OpeningWithOpenBatchesResumesThemOnYesOrListsThemAsTheSetupSays()
		{
			using (Doc doc = Open(null, "Yes"))
			{
				Assert.True(doc.Batches.IsCurrentState());
				Assert.Equal(new[] { "1001", "1005", "1006" }, Column(doc.BatchFrame.Grid, 1));

				// Mono's activation hands the focus back to the document with a Leave of its frame: no leaving, the load goes on.
				doc.BatchFrame.Grid.Focus();
				doc.Main.BeginInvoke((Action)(() => ActivateAgain(doc.Main)));
				doc.Controller.Reload();
				Assert.Equal(new[] { "1001", "1005", "1006" }, Column(doc.BatchFrame.Grid, 1));

				// C2's setup books without the dialog: its open batch is listed without asking.
				Dialogs.Answer(() => { doc.Form.FirmaComboBox.SelectedIndex = 1; Pump(); });
				Assert.True(doc.Batches.IsCurrentState() && doc.Controller.mSearchMode);
				Assert.Equal(new[] { "2001" }, Column(doc.BatchFrame.Grid, 1));

				// Back to C1: the batch list shows C1's batches; then No makes a new batch, its posting asks nothing more.
				Dialogs.Answer(() => { doc.Form.FirmaComboBox.SelectedIndex = 0; Pump(); }, "Yes");
				Assert.Equal(new[] { "1001", "1005", "1006" }, Column(doc.BatchFrame.Grid, 1));
				Dialogs.Answer(() => { doc.Form.FirmaComboBox.SelectedIndex = 1; Pump(); });
				Dialogs.Answer(() => { doc.Form.FirmaComboBox.SelectedIndex = 0; Pump(); }, "No");
				Assert.True(doc.Detail.IsCurrentState() && doc.Detail.IsNew() && !doc.Detail.IsChanged());
			}
		}

		[Fact]
		public void OpeningWithoutOpenBatchesStartsANewBatchWithItsFirstPosting()
		{
			Action closeAll = () =>
			{
				foreach (XElement batch in Store.Rows("ActCostingBatch"))
				{
					batch.SetAttributeValue("IsClosed", true);
					Store.Commit(batch);
				}
				// and C1 has no plan variants
				Store.Delete("PlanVariant", new[] { "C1-PV26-1", "C1-PV26-2", "C1-PV27-1" });
			};
			using (Doc doc = Open(closeAll))
			{
				XElement batch = Store.Rows("ActCostingBatch").Single(b => !(bool)b.Attribute("IsClosed"));
				Assert.Equal("ADMIN", (string)batch.Attribute("CreatedBy"));
				Assert.Equal(DateTime.Today, (DateTime)batch.Attribute("SequenceDate"));
				Assert.Equal((string)batch.Attribute("OidBatchIndex"), doc.Batches.GetBatchIndex());
				Assert.True(doc.Detail.IsCurrentState() && doc.Detail.IsNew());
				Assert.Equal(DateTime.Today, doc.DetailFrame.VDateFieldTransaction.GetDate());
				// The focus leaves the untouched date field: the posting is not changed.
				doc.DetailFrame.VDateFieldTransaction.Focus();
				doc.DetailFrame.VEditRefNo.Focus();
				Pump();
				Assert.False(doc.Detail.IsChanged());
				// A date out of the costing years is told once: the main window's activation after the message leaves nothing.
				doc.DetailFrame.VDateFieldTransaction.Focus();
				doc.DetailFrame.VDateFieldTransaction.SetDate(new DateTime(2035, 1, 1));
				List<string> said = Dialogs.Answer(() => { doc.DetailFrame.VEditRefNo.Focus(); ActivateAgain(doc.Main); Pump(); }, "OK");
				Assert.StartsWith("Date not in validity period", said.Single());
			}
		}

		[Fact]
		public void BatchFilterSelectsAndAnEditedDescriptionIsSaved()
		{
			using (Doc doc = Open(null, "Yes"))
			{
				doc.BatchFrame.UserComboBox.SelectedIndex = 0;
				doc.BatchFrame.BatchStateComboBox.SelectedIndex = 0;
				doc.BatchFrame.DescriptionEdit.Text = "march";
				doc.Controller.Reload();
				Assert.Equal(new[] { "1005", "1006" }, Column(doc.BatchFrame.Grid, 1));
				doc.BatchFrame.FromInputComboBox.SelectedIndex = 1;
				doc.Controller.Reload();
				Assert.Equal(new[] { "1006" }, Column(doc.BatchFrame.Grid, 1));

				doc.BatchFrame.Grid.Rows[0].Cells[7].Value = "Entry March, checked";
				doc.Controller.Save();
				Assert.Equal("Entry March, checked", (string)Row("ActCostingBatch", "C1-B1006").Attribute("Description"));

				// With no batch listed, the search opens and Back returns to the batch list.
				doc.BatchFrame.BatchIndexEdit.Text = "9999";
				doc.Controller.Reload();
				doc.Form.SearchAction.DoExecute();
				Assert.True(doc.Postings.IsCurrentState() && doc.Postings.mSearchMode);
				doc.Main.BackAction.DoExecute();
				Assert.True(doc.Batches.IsCurrentState());
			}
		}

		[Fact]
		public void ClosingBatchesLeavesTheUnfinishedOneOpen()
		{
			using (Doc doc = Open(null, "Yes"))
			{
				doc.BatchFrame.SelectAllAction.DoExecute();
				List<string> said = Dialogs.Answer(() => doc.BatchFrame.CloseAction.DoExecute(), "Yes", "OK", "OK");
				Assert.Equal("Number of batches: 2", said[2]);
				Assert.True((bool)Row("ActCostingBatch", "C1-B1001").Attribute("IsClosed"));
				Assert.True((bool)Row("ActCostingBatch", "C1-B1005").Attribute("IsClosed"));
				Assert.False((bool)Row("ActCostingBatch", "C1-B1006").Attribute("IsClosed"));
				Assert.Equal(new[] { "1006" }, Column(doc.BatchFrame.Grid, 1));
			}
		}

		[Fact]
		public void ReopeningBatchesOpensTheCheckedOnes()
		{
			using (Doc doc = Open(null, "Yes"))
			{
				doc.BatchFrame.BatchStateComboBox.SelectedIndex = 1;
				doc.Controller.Reload();
				Assert.Equal(new[] { "1002" }, Column(doc.BatchFrame.Grid, 1));
				Dialogs.Answer(() => doc.BatchFrame.OpenAction.DoExecute(), "Yes", "OK");
				Assert.False((bool)Row("ActCostingBatch", "C1-B1002").Attribute("IsClosed"));
			}
		}

		[Fact]
		public void DeletingABatchDeletesItsPostings()
		{
			using (Doc doc = Open(null, "Yes"))
			{
				// Sorted by description (1006, 1001, 1005): the current 1001 and the ticked 1006.
				doc.BatchFrame.Grid.Sort(doc.BatchFrame.Grid.Columns[7], System.ComponentModel.ListSortDirection.Ascending);
				doc.BatchFrame.Grid.Rows[0].Cells[0].Value = true;
				Dialogs.Answer(() => doc.Main.DeleteAction.DoExecute(), "Yes", "OK");
				Assert.Null(Row("ActCostingBatch", "C1-B1001"));
				Assert.Null(Row("ActCostingBatch", "C1-B1006"));
				Assert.Empty(PostingsOf("1001"));
				Assert.Equal(new[] { "1005" }, Column(doc.BatchFrame.Grid, 1));
			}
		}

		[Fact]
		public void NewBatchGoesToItsFirstPostingAndIsDroppedWhenLeftEmpty()
		{
			using (Doc doc = Open(null, "Yes"))
			{
				int batches = Store.Rows("ActCostingBatch").Count();
				doc.Main.NewAction.DoExecute();
				Assert.True(doc.Detail.IsCurrentState() && doc.Detail.IsNew());
				Assert.Equal(batches + 1, Store.Rows("ActCostingBatch").Count());
				string index = doc.Batches.GetBatchIndex();
				Assert.Equal(index, doc.PostingFrame.BatchNumberEdit.Text);

				doc.Main.BackAction.DoExecute();
				doc.Main.BackAction.DoExecute();
				Assert.True(doc.Batches.IsCurrentState());
				Assert.DoesNotContain(Store.Rows("ActCostingBatch"), b => (string)b.Attribute("OidBatchIndex") == index);
			}
		}

		[Fact]
		public void PostingListShowsTheBatchAndTheSearchRefusesAReversedRange()
		{
			using (Doc doc = OpenBatch("1001"))
			{
				Assert.True(doc.Postings.IsCurrentState());
				Assert.Equal(new[] { "R-100", "R-101" }, Column(doc.PostingFrame.Grid, 3));

				doc.Form.SearchAction.DoExecute();
				Assert.True(doc.Postings.mSearchMode);
				doc.PostingFrame.UserComboBox.SelectedIndex = 0;
				doc.PostingFrame.CCFromVEditPanel.Text = "300";
				doc.PostingFrame.CCToVEditPanel.Text = "200";
				List<string> said = Dialogs.Answer(() => doc.Controller.Reload(), "OK");
				Assert.Equal("Cost centre to must not be lower than cost centre from!", said.Single());
				Assert.False(doc.Postings.IsValid());

				doc.PostingFrame.CCToVEditPanel.Text = "300";
				doc.Controller.Reload();
				Assert.Equal(new[] { "310" }, Column(doc.PostingFrame.Grid, 4));
				// Posted from the search, a posting of another batch stays in it.
				Dialogs.Answer(() => doc.PostingFrame.SavePostAllAction.DoExecute(), "Yes", "OK");
				Assert.False((bool)Row("ActCostingTransaction", "C1-T7").Attribute("IsUnfinished"));
				Assert.Equal("1006", (string)Row("ActCostingTransaction", "C1-T7").Attribute("OidBatchIndex"));
			}
		}

		[Fact]
		public void PostingAllFinishesTheCheckedPostings()
		{
			using (Doc doc = OpenBatch("1006"))
			{
				Assert.True((bool)Row("ActCostingTransaction", "C1-T7").Attribute("IsUnfinished"));
				List<string> said = Dialogs.Answer(() => doc.PostingFrame.SavePostAllAction.DoExecute(), "Yes", "OK");
				Assert.Equal("Number of postings: 1", said[1]);
				Assert.False((bool)Row("ActCostingTransaction", "C1-T7").Attribute("IsUnfinished"));
			}
		}

		[Fact]
		public void DeletingDeletesTheCheckedPostings()
		{
			using (Doc doc = OpenBatch("1001"))
			{
				// Sorted by amount: R-101 before R-100.
				doc.PostingFrame.Grid.Sort(doc.PostingFrame.Grid.Columns[5], System.ComponentModel.ListSortDirection.Ascending);
				doc.PostingFrame.SelectAllAction.DoExecute();
				Dialogs.Answer(() => doc.PostingFrame.DeleteAction.DoExecute(), "Yes", "OK");
				Assert.Empty(PostingsOf("1001"));
			}
		}

		/// <summary>
		/// Copies as the user does: in the copy dialog types the date and reference number of the
		/// copies, picks the area (1: plan) and presses OK, then presses OK on the count message. A
		/// <paramref name="refused"/> date is tried first and its warning answered. Returns what was
		/// told in order: the warning and the dialog's result after it, or an error, then the count
		/// message. (Dialogs only presses buttons; here one timer answers both dialogs, in order.)
		/// </summary>
		private static List<string> CopyTo(Doc doc, DateTime date, int area = 1, DateTime? refused = null)
		{
			HashSet<Form> seen = new HashSet<Form>();
			List<string> told = new List<string>();
			using (Timer timer = new Timer { Interval = 50 })
			{
				timer.Tick += (s, e) =>
				{
					Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
					if (dialog == null || !seen.Add(dialog))
						return;
					TSelectYearAndAreaDlg copy = dialog as TSelectYearAndAreaDlg;
					if (copy != null)
					{
						copy.RefNoEdit.Text = "R-900";
						copy.VComboBoxAreas.SelectedIndex = area;
						try
						{
							if (refused != null)
							{
								copy.TransactionDateField.Text = refused.Value.ToString("d");
								told.AddRange(Dialogs.Answer(() => copy.OkButton.PerformClick(), "OK"));
								told.Add(copy.DialogResult.ToString());
							}
							copy.TransactionDateField.Text = date.ToString("d");
							copy.ReferenceDateField.Text = date.ToString("d");
							copy.OkButton.PerformClick();
						}
						catch (Exception ex)
						{
							told.Add(ex.Message);
						}
						return;
					}
					told.Add(Dialogs.MessageOf(dialog));
					Dialogs.All<Button>(dialog).First(x => x.Text.Replace("&", "") == "OK").PerformClick();
				};
				timer.Start();
				doc.PostingFrame.CopyAction.DoExecute();
			}
			return told;
		}

		[Fact]
		public void CopyingPutsTheCheckedPostingsIntoAnotherYear()
		{
			using (Doc doc = OpenBatch("1001"))
			{
				// A date out of the costing years is told and OK leaves the dialog open.
				Assert.Equal(new[] { "Date not in validity period (Costing Years)!", "None", "Number of postings: 1" },
					CopyTo(doc, new DateTime(2027, 3, 15), refused: new DateTime(2035, 1, 1)));
				XElement copy = PostingsOf("1001").Single(r => (string)r.Attribute("ReferenceNumber") == "R-900");
				Assert.Equal("C1-Y2027", (string)copy.Attribute("OidCostingYear"));
				Assert.Equal("C1-PV27-1", (string)copy.Attribute("OidPlanVariant"));
				Assert.Equal(new DateTime(2027, 3, 15), (DateTime)copy.Attribute("TransactionDate"));
				Assert.Equal("Raw material wood", (string)copy.Attribute("Description"));
				Assert.Equal(3, Column(doc.PostingFrame.Grid, 3).Length);

				// 2025 has no plan variants: a plan copy into it is refused and counts none, an actual copy goes.
				Assert.Equal("Number of postings: 0", CopyTo(doc, new DateTime(2025, 6, 1)).Last());
				Assert.Equal(new[] { "Number of postings: 1" }, CopyTo(doc, new DateTime(2025, 6, 1), area: 0));
				Assert.Single(PostingsOf("1001"), r => (string)r.Attribute("OidCostingYear") == "C1-Y2025");
			}
		}

		[Fact]
		public void LoadActionReadsThePostingAgain()
		{
			using (Doc doc = OpenBatch("1001"))
			{
				XElement t1 = Row("ActCostingTransaction", "C1-T1");
				t1.SetAttributeValue("Description", "Changed elsewhere");
				Store.Commit(t1);
				doc.PostingFrame.LoadAction.DoExecute();
				Assert.Equal("Changed elsewhere", Column(doc.PostingFrame.Grid, 14)[0]);
			}
		}

		/// <summary>Types the split lines (cost type, cost centre, percent) into the split grid, as the user does.</summary>
		private static void TypeSplit(Doc doc, params string[][] lines)
		{
			DataGridView grid = doc.DetailFrame.CostingSplitPanel1.Controls.OfType<DataGridView>().Single();
			for (int row = 0; row < lines.Length; row++)
			{
				grid.Rows[row].Cells[0].Value = lines[row][0];
				grid.Rows[row].Cells[1].Value = lines[row][1];
				grid.Rows[row].Cells[3].Value = lines[row][2];
			}
		}

		[Fact]
		public void NewPostingWithAPercentSplitIsSavedAfterItsPlausibilityCheck()
		{
			using (Doc doc = OpenBatch("1001"))
			{
				doc.Main.NewAction.DoExecute();
				TVManualPostDetailFrame frame = doc.DetailFrame;
				Assert.Equal("R-101", frame.VEditRefNo.Text);
				Assert.Equal("USD", frame.VComboBoxCurrencies.Text);
				frame.VEditRefNo.Text = "";
				frame.VEditSeqNo.Text = "";
				List<string> said = Dialogs.Answer(() => doc.Main.SaveAction.DoExecute(), "OK");
				Assert.StartsWith("Document Numer or Sequence Number", said.Single());
				Assert.Equal(2, PostingsOf("1001").Count);

				frame.VEditRefNo.Text = "R-110";
				frame.VNumberFieldAmount.Text = "500";
				TypeSplit(doc, new[] { "400010", "200", "60" }, new[] { "430010", "300", "40" });
				doc.Main.SaveAction.DoExecute();

				XElement saved = PostingsOf("1001").Single(r => (string)r.Attribute("ReferenceNumber") == "R-110");
				Assert.Equal(500m, (decimal)saved.Attribute("Amount"));
				Assert.Equal("CUR-USD", (string)saved.Attribute("OidCurrency"));
				Assert.Equal(new[] { "C1-CT-400010 C1-CC-200 60 300", "C1-CT-430010 C1-CC-300 40 200" },
					saved.Element("ActCosting").Elements("Line").Select(l => (string)l.Attribute("OidCostType") + " " + (string)l.Attribute("OidCostCentre")
						+ " " + ((decimal)l.Attribute("Percent")).ToString("0.##") + " " + ((decimal)l.Attribute("Amount")).ToString("0.##")).ToArray());
				// The next posting, saved on leaving (Yes): the list shows it, and no unsaved one.
				frame.VEditRefNo.Text = "R-111";
				Dialogs.Answer(() => doc.Main.BackAction.DoExecute(), "Yes");
				Assert.Equal(new[] { "R-100", "R-101", "R-110", "R-111" }, Column(doc.PostingFrame.Grid, 3));
			}
		}

		[Fact]
		public void InputLoopStartsTheNextPostingInTheChosenField()
		{
			using (Doc doc = OpenBatch("1001"))
			{
				doc.Main.NewAction.DoExecute();
				doc.Form.KOREInvoiceLoopReferenceNumberAction.DoExecute();
				doc.DetailFrame.VEditRefNo.Text = "R-120";
				doc.Main.SaveAction.DoExecute();
				Assert.Equal(3, PostingsOf("1001").Count);
				Assert.True(doc.Detail.IsNew());
				Assert.Equal("R-120", doc.DetailFrame.VEditRefNo.Text);
				Assert.Same(doc.DetailFrame.VEditRefNo, doc.DetailFrame.ActiveControl);
			}
		}

		[Fact]
		public void DetailMovesThroughTheListAndThePlusKeySaves()
		{
			using (Doc doc = OpenBatch("1001"))
			{
				doc.Main.DetailAction.DoExecute();
				Assert.Equal("R-100", doc.DetailFrame.VEditRefNo.Text);
				doc.Main.NextAction.DoExecute();
				Assert.Equal("R-101", doc.DetailFrame.VEditRefNo.Text);
				Assert.False(doc.Main.NextAction.Enabled);
				doc.Main.FirstAction.DoExecute();
				Assert.Equal("R-100", doc.DetailFrame.VEditRefNo.Text);

				doc.DetailFrame.DescriptionVEdit.Text = "Oak";
				doc.Form.HandleKeyDown(doc.Form, new KeyEventArgs(Keys.Add));
				Assert.Equal("Oak", (string)Row("ActCostingTransaction", "C1-T1").Attribute("Description"));

				// Leaving asks; Yes saves with the posting's checks: refused, the posting stays shown and unsaved.
				doc.DetailFrame.VEditRefNo.Text = "";
				doc.DetailFrame.VEditSeqNo.Text = "";
				List<string> said = Dialogs.Answer(() => doc.Main.BackAction.DoExecute(), "Yes", "OK");
				Assert.StartsWith("Document Numer", said[1]);
				Assert.True(doc.Detail.IsCurrentState());
				Assert.Equal("R-100", (string)Row("ActCostingTransaction", "C1-T1").Attribute("ReferenceNumber"));
				Dialogs.Answer(() => doc.Main.BackAction.DoExecute(), "No");
			}
		}

		[Fact]
		public void ClosingTheDocumentClosesTheOpenBatchesOnYes()
		{
			using (Doc doc = Open(null, "Yes"))
			{
				Dialogs.Answer(() => doc.Form.Close(), "Cancel");
				Assert.True(doc.Form.Visible);
				Dialogs.Answer(() => doc.Form.Close(), "Yes");
				Assert.True(doc.Form.IsDisposed || !doc.Form.Visible);
				Assert.True((bool)Row("ActCostingBatch", "C1-B1001").Attribute("IsClosed"));
				Assert.False((bool)Row("ActCostingBatch", "C1-B1006").Attribute("IsClosed"));
				Assert.False((bool)Row("ActCostingBatch", "C1-B1003").Attribute("IsClosed"));
			}
		}

		[Fact]
		public void RemoteCommandOpensThePosting()
		{
			TestData.OpenCopy();
			using (Doc doc = new Doc())
			{
				doc.Main.Show();
				Dialogs.Answer(() =>
				{
					doc.Form = doc.Main.OpenManualPost();
					doc.Form.DoCommand(new object[] { "1005", "200", "CoordinatedActProduction", "C1-T6" });
					Pump();
				});
				Assert.True(doc.Detail.IsCurrentState());
				Assert.Equal("R-300", doc.DetailFrame.VEditRefNo.Text);
				Assert.False(doc.Controller.mIsRemoteControl);

				doc.DetailFrame.VEditRefNo.Text = "R-301";
				doc.Main.SaveAction.DoExecute();
				Assert.Equal("R-301", (string)Row("ActCostingTransaction", "C1-T6").Attribute("ReferenceNumber"));
				Assert.Equal("C1-Y2026", (string)Row("ActCostingTransaction", "C1-T6").Attribute("OidCostingYear"));
			}
		}
	}
}
