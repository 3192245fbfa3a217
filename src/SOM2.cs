/*
 * Parses comma-separated numeric records from a text box into a matrix, passes it with two
 * settings read from other text boxes to KSOManalysis.calc, and appends each output row to the
 * list box, which only the clear button empties.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace EVA2
{
	public partial class SOM2 : System.Windows.Forms.Form
	{
		public SOM2()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Click handler that trains a new map on the records, one a line with comma-separated
		/// values, and lists each record's row: record number, map score and its values.
		/// </summary>
		private void btnSOM_Click(object sender, System.EventArgs e)
		{
			List<string> records = new List<string>();
			foreach (string line in txtDATA.Lines)
			{
				// Whitespace-only lines are dropped, so they never count as records.
				if (line.Trim().Length > 0)
				{
					records.Add(line);
				}
			}
			int numSubs = records.Count;
			// The first record's field count sets the column count for all records; no records
			// gives a 0 by 0 matrix.
			int col_Size = numSubs > 0 ? records[0].Split(',').Length : 0;
			double[,] zScoreCon = new double[numSubs, col_Size];
			for (int i = 0; i < numSubs; i++)
			{
				string[] values = records[i].Split(',');
				for (int j = 0; j < col_Size; j++)
				{
					// Invariant culture means "1.5" parses the same on any locale.
					zScoreCon[i, j] = double.Parse(values[j], CultureInfo.InvariantCulture);
				}
			}
			int length = int.Parse(txtLENGTH.Text);
			double sensitivity = double.Parse(txtSENS.Text, CultureInfo.InvariantCulture);
			double[] columns2 = new double[numSubs];
			// Each output row has two extra columns: 3 inputs give 5 values.
			double[,] zValsSOMout = new double[numSubs, col_Size + 2];
			int iteration = 0;
			new KSOManalysis().calc(col_Size, length, ref zScoreCon, numSubs, col_Size, ref columns2, ref zValsSOMout, ref iteration, ref sensitivity);
			for (int i = 0; i < numSubs; i++)
			{
				string[] row = new string[col_Size + 2];
				for (int j = 0; j < col_Size + 2; j++)
				{
					row[j] = zValsSOMout[i, j].ToString(CultureInfo.InvariantCulture);
				}
				ListBox1.Items.Add(string.Join(", ", row));
			}
		}

		private void btnCLR_Click(object sender, System.EventArgs e)
		{
		ListBox1.Items.Clear();
		}
	}
}
