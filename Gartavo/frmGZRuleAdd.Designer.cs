// The designer half of frmGZRuleAdd: its controls and the members that its code names.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Gartavo.Plugin.Finance;

namespace Gartavo
{
	partial class frmGZRuleAdd
	{
		/// <summary>isLoading while the controls are filled; the formula's parts, and how they are told apart.</summary>
		private bool isLoading;
		private List<object> formulaTokens;
		private Regex numberEdgeRegex;
		private Regex numberRegex;
		private Regex operatorRegex;
		private TextBox txtFormula;
		private Label lblFormula;

		private void InitializeComponent()
		{
			SuspendLayout();
			Controls.Add(new Label { Name = "lblFormulaText", Tag = "Formula", AutoSize = true, Location = new System.Drawing.Point(12, 15) });
			txtFormula = new TextBox { Name = "txtFormula", Location = new System.Drawing.Point(90, 12), Width = 280 };
			txtFormula.TextChanged += formulaControl_Changed;
			lblFormula = new Label { Name = "lblFormula", Location = new System.Drawing.Point(90, 42), Size = new System.Drawing.Size(280, 36) };
			Controls.Add(txtFormula);
			Controls.Add(lblFormula);
			btnOk.Location = new System.Drawing.Point(216, 85);
			btnOk.DialogResult = DialogResult.OK;
			btnCancel.Location = new System.Drawing.Point(297, 85);
			ClientSize = new System.Drawing.Size(384, 120);
			Name = "frmGZRuleAdd";
			ResumeLayout(false);
		}

		protected override void InitForm()
		{
			formCode = "GZRuleAdd";
			base.InitForm();
			Text = Title + "[" + CurrentOprt + "]";
		}

		/// <summary>
		/// Splits the formula typed into operators, numbers and payroll items (formulaTokens) and
		/// shows it rebuilt: each part spaced, items in brackets, and a part that starts or ends
		/// like a number without being one marked with "?".
		/// </summary>
		private void UpdateFormula()
		{
			if (isLoading)
			{
				return;
			}
			formulaTokens.Clear();
			string text = txtFormula.Text;
			int start = 0;
			foreach (Match op in operatorRegex.Matches(text))
			{
				AddFormulaPart(text.Substring(start, op.Index - start));
				formulaTokens.Add(op.Value);
				start = op.Index + op.Length;
			}
			AddFormulaPart(text.Substring(start));
			lblFormula.Text = string.Join(" ", formulaTokens.Select(t => t.ToString()));
		}

		private void AddFormulaPart(string part)
		{
			part = part.Trim();
			if (part != "")
			{
				FormulaToken.Kinds kind = numberRegex.IsMatch(part) ? FormulaToken.Kinds.Number
					: numberEdgeRegex.IsMatch(part) ? FormulaToken.Kinds.Error : FormulaToken.Kinds.Item;
				formulaTokens.Add(new FormulaToken { Kind = kind, Text = kind == FormulaToken.Kinds.Number ? part.TrimEnd('.') : part });
			}
		}
	}
}
