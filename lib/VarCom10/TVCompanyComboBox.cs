using System.Windows.Forms;

namespace VarCom10
{
	/// <summary>The company selection of a document's tool bar; its controller fills it (InitCompanyComboBox).</summary>
	public class TVCompanyComboBox : ToolStripComboBox
	{
		public TVCompanyComboBox()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
		}
	}
}
