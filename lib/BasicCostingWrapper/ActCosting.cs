using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace BasicCostingWrapper
{
	/// <summary>
	/// The cost split of a posting: a plain list of lines (Lines), each putting a part of the
	/// posting on a cost type, cost centre and cost unit. Stored inside the posting's record as
	/// an ActCosting element with one Line element per line. The cost split panel edits Lines
	/// directly; the ObjectID is given when the posting is first committed.
	/// </summary>
	public class ActCosting : IDisposable
	{
		internal string ObjectID { get; set; } = "";

		/// <summary>The split lines, in order.</summary>
		public List<ActCostingLine> Lines { get; } = new List<ActCostingLine>();

		/// <summary>An empty split.</summary>
		public ActCosting()
		{
		}

		/// <summary>A copy with copies of the lines.</summary>
		public ActCosting(ActCosting other)
		{
			ObjectID = other.ObjectID;
			Lines = other.Lines.Select(l => new ActCostingLine(l)).ToList();
		}

		internal ActCosting(XElement e)
		{
			ObjectID = Rec.Str(e, "ObjectID");
			Lines = e.Elements("Line").Select(l => new ActCostingLine
			{
				OidCostType = Rec.Str(l, "OidCostType"),
				OidCostCentre = Rec.Str(l, "OidCostCentre"),
				OidCostUnit = Rec.Str(l, "OidCostUnit"),
				Percent = Rec.Dec(l, "Percent"),
				Amount = Rec.Dec(l, "Amount"),
				Quantity = Rec.Dec(l, "Quantity")
			}).ToList();
		}

		public string GetObjectID()
		{
			return ObjectID;
		}

		internal XElement ToXml()
		{
			return new XElement("ActCosting", new XAttribute("ObjectID", ObjectID),
				Lines.Select(l => new XElement("Line", new XAttribute("OidCostType", l.OidCostType ?? ""),
					new XAttribute("OidCostCentre", l.OidCostCentre ?? ""), new XAttribute("OidCostUnit", l.OidCostUnit ?? ""),
					new XAttribute("Percent", l.Percent), new XAttribute("Amount", l.Amount), new XAttribute("Quantity", l.Quantity))));
		}

		public void Dispose()
		{
		}
	}

	/// <summary>
	/// One line of a cost split: the ObjectIDs of its cost type, cost centre and cost unit ("" =
	/// none), its share in percent, its amount and, for postings with a quantity, its quantity.
	/// </summary>
	public class ActCostingLine
	{
		public string OidCostType { get; set; } = "";
		public string OidCostCentre { get; set; } = "";
		public string OidCostUnit { get; set; } = "";
		public decimal Percent { get; set; }
		public decimal Amount { get; set; }
		public decimal Quantity { get; set; }

		public ActCostingLine()
		{
		}

		public ActCostingLine(ActCostingLine other)
		{
			OidCostType = other.OidCostType;
			OidCostCentre = other.OidCostCentre;
			OidCostUnit = other.OidCostUnit;
			Percent = other.Percent;
			Amount = other.Amount;
			Quantity = other.Quantity;
		}
	}
}
