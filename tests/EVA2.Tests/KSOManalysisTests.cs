using Xunit;

namespace EVA2.Tests
{
	public class KSOManalysisTests
	{
		[Fact]
		public void OneByOneGridScoresEveryRecordOne()
		{
			double[,] zScoreCon = { { 1, 2 }, { 1.1, 2 }, { 8, 9 } };
			double[] columns2 = new double[3];
			double[,] zValsSOMout = new double[3, 4];
			int iteration = 0;
			double sensitivity = 0.001;
			new KSOManalysis().calc(2, 1, ref zScoreCon, 3, 2, ref columns2, ref zValsSOMout, ref iteration, ref sensitivity);
			double[,] expected = { { 1, 1, 1, 2 }, { 2, 1, 1.1, 2 }, { 3, 1, 8, 9 } };
			Assert.Equal(expected, zValsSOMout);
		}
	}
}
