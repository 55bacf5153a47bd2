using System;
using System.Data;
using System.IO;

namespace EPRptPrn
{
	/// <summary>
	/// The report's data set, with the tables of the embedded EPReporterDataSet.xsd.
	/// </summary>
	public class EPReporterDataSet : DataSet
	{
		public EPReporterDataSet()
		{
			try
			{
				this.ReadXmlSchema(new StringReader(Garronix.UtilityClass.ReadEmbeddedFile("EPRptPrn.EPReporterDataSet.xsd")));
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
