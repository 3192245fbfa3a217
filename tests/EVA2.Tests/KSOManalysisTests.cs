/*
 * Exercises KSOManalysis.calc on small grids and checks the output table it fills: one row per
 * record with a 1-based record number, a second score, then the record's values. One instance can
 * be reused, and its numbering carries across calls.
 */
using Xunit;

namespace EVA2.Tests
{
	public class KSOManalysisTests
	{
		[Fact]
		public void OneByOneGridScoresEveryRecordOne()
		{
			// Records 1 and 2 lie close together and record 3 far off, yet all three are expected
			// to score 1.
			double[,] zScoreCon = { { 1, 2 }, { 1.1, 2 }, { 8, 9 } };
			double[] columns2 = new double[3];
			double[,] zValsSOMout = new double[3, 4];
			int iteration = 0;
			double sensitivity = 0.001;
			new KSOManalysis().calc(2, 1, ref zScoreCon, 3, 2, ref columns2, ref zValsSOMout, ref iteration, ref sensitivity);
			double[,] expected = { { 1, 1, 1, 2 }, { 2, 1, 1.1, 2 }, { 3, 1, 8, 9 } };
			Assert.Equal(expected, zValsSOMout);
		}

		[Fact]
		public void SecondCalcOnOneInstanceScoresOnlyItsOwnRecords()
		{
			KSOManalysis som = new KSOManalysis();
			double[,] first = { { 1, 2 }, { 1.1, 2 }, { 8, 9 } };
			double[] columns2 = new double[3];
			double[,] zValsSOMout = new double[3, 4];
			int iteration = 0;
			double sensitivity = 0.001;
			som.calc(2, 1, ref first, 3, 2, ref columns2, ref zValsSOMout, ref iteration, ref sensitivity);
			double[,] second = { { 5, 6 }, { 7, 8 } };
			columns2 = new double[2];
			zValsSOMout = new double[2, 4];
			// This call's two records are expected as 4 and 5, numbering on from the first call's
			// three.
			som.calc(2, 1, ref second, 2, 2, ref columns2, ref zValsSOMout, ref iteration, ref sensitivity);
			double[,] expected = { { 4, 1, 5, 6 }, { 5, 1, 7, 8 } };
			Assert.Equal(expected, zValsSOMout);
		}

		[Fact]
		public void ColumnsWithZeroMeanStillTrainAndScore()
		{
			// Both columns average 0, and each row is still expected to come back with its values
			// unchanged.
			double[,] zScoreCon = { { -1, 0 }, { 1, 0 } };
			double[] columns2 = new double[2];
			double[,] zValsSOMout = new double[2, 4];
			int iteration = 0;
			double sensitivity = 0.001;
			new KSOManalysis().calc(2, 1, ref zScoreCon, 2, 2, ref columns2, ref zValsSOMout, ref iteration, ref sensitivity);
			double[,] expected = { { 1, 1, -1, 0 }, { 2, 1, 1, 0 } };
			Assert.Equal(expected, zValsSOMout);
		}
	}
}
