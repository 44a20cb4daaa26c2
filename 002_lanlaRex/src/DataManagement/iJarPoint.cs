/*
 * Declares a COM-visible point with double X and Y, serialized as X and Y attributes of a
 * DataPoint element. Setters accept double, float, int or short, and Get_XInt and Get_YInt return
 * ints.
 */
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace lanlaRex.DataManagement {
	[ComVisible(true)]
	[XmlRoot(ElementName = "DataPoint")]
	public interface iJarPoint {

		[XmlAttribute(AttributeName = "X")]
		double X { get; set; }

		[XmlAttribute(AttributeName = "Y")]
		double Y { get; set; }

		double Get_X();

		double Get_Y();

		int Get_XInt();

		int Get_YInt();

		void Set_X(double value);

		void Set_X(float value);

		void Set_X(int value);

		void Set_X(short value);

		void Set_Y(double value);

		void Set_Y(float value);

		void Set_Y(int value);

		void Set_Y(short value);
	}
}
