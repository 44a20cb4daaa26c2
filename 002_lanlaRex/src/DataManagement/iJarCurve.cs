/*
 * Declares a COM-visible named curve holding data points plus X and Y axis arrays, each settable
 * from an array or a List. For XML, the name maps to a Name attribute and the points map to a
 * DataPoints array. The axes, point count and indexer are marked ignored. Get_ and Set_ methods
 * mirror the properties, and Set_DataPoint writes one point by index.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace lanlaRex.DataManagement {
	[ComVisible(true)]
	[XmlRoot(ElementName = "DataCurve")]
	public interface iJarCurve {

		[XmlAttribute(AttributeName = "Name")]
		string CurveName { get; set; }

		[XmlIgnore]
		double[] AxisX { get; set; }

		[XmlIgnore]
		double[] AxisY { get; set; }

		[XmlIgnore]
		int PointCount { get; }

		[XmlArray(ElementName = "DataPoints")]
		iJarPoint[] DataPoints { get; set; }

		[XmlIgnore]
		iJarPoint this[int index] { get; set; }

		string Get_CurveName();

		double[] Get_AxisX();

		double[] Get_AxisY();

		int Get_DataPointCount();

		iJarPoint[] Get_DataPoints();

		iJarPoint Get_DataPoint(int index);

		void Set_CurveName(string value);

		void Set_DataPoints(iJarPoint[] value);

		void Set_DataPoints(List<iJarPoint> value);

		void Set_AxisX(double[] value);

		void Set_AxisX(List<double> value);

		void Set_AxisY(double[] value);

		void Set_AxisY(List<double> value);

		void Set_DataPoint(int index, iJarPoint value);
	}
}
