/*
 * Holds one newsprint measurement: its Lab and CMYK value lists and the category it was made for.
 */
using System.Collections.Generic;
using Zalterix.ColorLibrary;
namespace NewsPrintCheckPlugIn
	{
	public class NewsPrintMeasurement
		{
		public List<Lab> LabVals
			{
			get;
			set;
			}
		public List<CMYK> CMYKVals
			{
			get;
			set;
			}
		public string Category
			{
			get;
			set;
			}
		public NewsPrintMeasurement()
			{

			}
		}
	}
