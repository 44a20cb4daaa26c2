/*
 * Declares COM-visible summary statistics over a set of values: minimum, maximum, mean, median,
 * standard deviation and lower and upper quartiles. Minimum, maximum, mean and standard deviation
 * have overloads that take elimOutliers. IqrMultiplier is the only settable value, reached through
 * its property or through Get_ and Set_ methods.
 */
using System.Runtime.InteropServices;

namespace lanlaRex.MyMath {
	[ComVisible(true)]
	public interface iJarStats {

		double IqrMultiplier { get; set; }

		double Minimum { get; }

		double Maximum { get; }

		double Mean { get; }

		double Median { get; }

		double StdDeviation { get; }

		double LowerQuartile { get; }

		double UpperQuartile { get; }

		double Stat_Minimum();

		double Stat_Minimum(bool elimOutliers);

		double Stat_Maximum();

		double Stat_Maximum(bool elimOutliers);

		double Stat_Mean();

		double Stat_Mean(bool elimOutliers);

		double Stat_StdDeviation();

		double Stat_StdDeviation(bool elimOutliers);

		double Stat_LowerQuartile();

		double Stat_UpperQuartile();

		double Get_IqrMultiplier();

		void Set_IqrMultiplier(double iqrMultiplier);
	}
}
