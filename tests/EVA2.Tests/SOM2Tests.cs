/*
 * Drives SOM2 through its named designer controls, clicking buttons with PerformClick and reading
 * the ListBox.
 */
using System.Windows.Forms;
using Xunit;

namespace EVA2.Tests
{
	public class SOM2Tests
	{
		[Fact]
		public void ClearEmptiesTheList()
		{
			using (SOM2 form = new SOM2())
			{
				form.Show();
				ListBox list = (ListBox)form.Controls["ListBox1"];
				list.Items.Add("1, 1, 2, 3");
				list.Items.Add("2, 1, 8, 9");
				((Button)form.Controls["btnCLR"]).PerformClick();
				Assert.Empty(list.Items);
			}
		}

		[Fact]
		public void RunListsEachRecordInOrderWithItsValues()
		{
			using (SOM2 form = new SOM2())
			{
				form.Show();
				// Of the five text lines one is blank, and only four items are expected.
				form.Controls["txtDATA"].Text = "1,2,3\r\n1.1,2,3\r\n\r\n8,9,7\r\n8,9.5,7.2\r\n";
				((Button)form.Controls["btnSOM"]).PerformClick();
				ListBox list = (ListBox)form.Controls["ListBox1"];
				string[] values = { "1, 2, 3", "1.1, 2, 3", "8, 9, 7", "8, 9.5, 7.2" };
				Assert.Equal(4, list.Items.Count);
				for (int i = 0; i < 4; i++)
				{
					string line = (string)list.Items[i];
					// Only the start and end of each item are checked; whatever lies between may
					// vary.
					Assert.StartsWith((i + 1) + ", ", line);
					Assert.EndsWith(", " + values[i], line);
				}
			}
		}
	}
}
