/*
 * Parses a tab-separated media wedge text file into three metadata dictionaries, a set of
 * tolerances and a reference wedge of Lab values. ReadFograFile reads the sections in a fixed
 * order, each loop stopping at the marker line that starts the next step, and uses ReadLineText to
 * split lines into non-empty tab-separated items. The results stay in the fields and are read back
 * through the properties after a successful call. Any exception during reading makes the call
 * return false.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Globalization;
using System.Collections.Specialized;
using SDPlugInHelpers;

namespace G7PlugIn
{
	/// <summary>
	/// Reader for ASCII-based FOGRA media wedge files
	/// </summary>
	public class G7FileReader
	{
		private G7Tolerances		MWTol_ = new G7Tolerances();
		/// <summary>
		/// Holds the default wedge until a read succeeds, because it is replaced only on the last
		/// step before returning true.
		/// </summary>
		private MediaWedgeValues	MWRef_ = new G7WedgeValues();
		private ListDictionary		FograInfo1_ = new ListDictionary();
		private ListDictionary		FograInfo2_ = new ListDictionary();
		private ListDictionary		FograInfo3_ = new ListDictionary();
		private ListDictionary		FograData_ = new ListDictionary();
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public G7FileReader ()
		{

		}

		/// <summary>
		/// Property for FOGRA info 1 (meta data)
		/// </summary>
		public ListDictionary Info1 { get { return FograInfo1_; } }

		/// <summary>
		/// Property for FOGRA info 2 (meta data)
		/// </summary>
		public ListDictionary Info2 { get { return FograInfo2_; } }

		/// <summary>
		/// Property for FOGRA info 3 (meta data)
		/// </summary>
		public ListDictionary Info3 { get { return FograInfo3_; } }

		/// <summary>
		/// Property for FOGRA tolerances
		/// </summary>
		public G7Tolerances MWTolerances { get { return MWTol_; } }

		/// <summary>
		/// Property for media wedge reference
		/// </summary>
		public MediaWedgeValues MWReferences { get { return MWRef_; } }
		
		/// <summary>
		/// Read a FOGRA media wedge file
		/// </summary>
		/// <param name="filename">Name of file</param>
		/// <returns>Success</returns>
		public bool ReadFograFile (string filename)
		{
			StreamReader MWFile = null;
			try
			{
				ArrayList labVals = new ArrayList();
				ArrayList patNames = new ArrayList();
				string dataLine;
				MWFile = new StreamReader (filename, Encoding.UTF7, true);
				// With this culture, numbers use a comma as the decimal separator, so "95,5"
				// parses to 95.5.
				IFormatProvider germanProvider = new CultureInfo ("de-DE", true);
				dataLine = MWFile.ReadLine().Trim();
				if (dataLine != "FOGRA_MEDIA_WEDGE")
					return false;

				// 1. info
				while (MWFile.ReadLine().Trim() != "BEGIN_FOGRA_INFO1") {};
				while ((dataLine = MWFile.ReadLine().Trim()) != "END_FOGRA_INFO1")
				{
					string[] InfoLine = ReadLineText (dataLine);
					if (InfoLine.Length > 1) {
						// ListDictionary.Add throws on a repeated key, so a duplicate entry makes
						// the whole read fail. Entries added before a failure stay in the
						// dictionaries, since nothing clears them.
						FograInfo1_.Add (InfoLine[0], InfoLine[1]);
					}
				}

				// 2. info
				while (MWFile.ReadLine().Trim () != "BEGIN_FOGRA_INFO2") {};
				// This section pairs successive non-empty lines instead of splitting on tabs.
				// Lines "Name" then "Test" add key "Name" with value "Test", and an unpaired last
				// line is dropped.
				int linecou = 0;
				string[] tokens = new string[2];
				while ((dataLine = MWFile.ReadLine().Trim ()) != "END_FOGRA_INFO2")
				{
					if (dataLine.Trim() == "") // skip empty lines
						continue;
					tokens[linecou % 2] = dataLine.Trim();
					if (linecou % 2 == 1) {
						FograInfo2_.Add (tokens[0], tokens[1]);
					}
					linecou++;
				}

				// 3. info: Tolerance values
				while ((dataLine = MWFile.ReadLine().Trim()) != "BEGIN_DATA")
				{
					string[] InfoLine = ReadLineText (dataLine);
					if (InfoLine.Length > 1) {
						FograInfo3_.Add (InfoLine[0], InfoLine[1]);
					}
				}

				// Actual media wedge data
				while ((dataLine = MWFile.ReadLine().Trim()) != "END_DATA")
				{
					string[] LineParts = ReadLineText (dataLine);
					// A line needs a patch name plus three numbers. For example,
					// "C1\t55,2\t-37,0\t-50,1" gives L 55.2, a -37.0 and b -50.1. Shorter lines
					// are skipped and extra items are ignored.
					if (LineParts.Length > 3) {
						string pat		= LineParts[0];
						Zalterix.ColorLibrary.Lab currLab	= new Zalterix.ColorLibrary.Lab();
						currLab.L		= double.Parse (LineParts[1], germanProvider);
						currLab.a		= double.Parse (LineParts[2], germanProvider);
						currLab.b		= double.Parse (LineParts[3], germanProvider);
						FograData_.Add (pat, currLab);
						// labVals and patNames stay parallel in file order, which the wedge built
						// at the end relies on.
						labVals.Add (currLab);
						patNames.Add (pat);
					}
				}

				// Tolerances
				if (FograInfo3_.Contains ("Bedruckstoff"))
					MWTol_.PrintSubstrate	= double.Parse ((string) FograInfo3_["Bedruckstoff"], germanProvider);
				if (FograInfo3_.Contains ("Mittelwert"))
					MWTol_.MeanValue		= double.Parse ((string) FograInfo3_["Mittelwert"], germanProvider);
				if (FograInfo3_.Contains ("Maximalwert"))
					MWTol_.MaxValue			= double.Parse ((string) FograInfo3_["Maximalwert"], germanProvider);
				if (FograInfo3_.Contains ("Primärfarben"))
					MWTol_.PrimaryColors	= double.Parse ((string) FograInfo3_["Primärfarben"], germanProvider);
				if (FograInfo3_.Contains ("Primärfarben(Buntton)"))
					MWTol_.PrimaryColorsDH	= double.Parse ((string) FograInfo3_["Primärfarben(Buntton)"], germanProvider);
				if (FograInfo3_.Contains ("Buntgrau(Mittelwert)"))
					MWTol_.MeanComposedGrey	= double.Parse ((string) FograInfo3_["Buntgrau(Mittelwert)"], germanProvider);
				if (FograInfo3_.Contains ("Bedruckstoff_2016"))
					MWTol_.PrintSubstrate_2016	= double.Parse ((string) FograInfo3_["Bedruckstoff_2016"], germanProvider);
				if (FograInfo3_.Contains ("Mittelwert_2016"))
					MWTol_.MeanValue_2016		= double.Parse ((string) FograInfo3_["Mittelwert_2016"], germanProvider);
				if (FograInfo3_.Contains ("Maximalwert_2016"))
					MWTol_.MaxValue_2016			= double.Parse ((string) FograInfo3_["Maximalwert_2016"], germanProvider);
				if (FograInfo3_.Contains ("Primärfarben_2016"))
					MWTol_.PrimaryColors_2016	= double.Parse ((string) FograInfo3_["Primärfarben_2016"], germanProvider);
				if (FograInfo3_.Contains ("Primärfarben(Buntton)_2016"))
					MWTol_.PrimaryColorsDH_2016	= double.Parse ((string) FograInfo3_["Primärfarben(Buntton)_2016"], germanProvider);
				if (FograInfo3_.Contains ("Buntgrau(Mittelwert)_2016"))
					MWTol_.MeanComposedGrey_2016	= double.Parse ((string) FograInfo3_["Buntgrau(Mittelwert)_2016"], germanProvider);
				if (FograInfo3_.Contains ("BuntgraumMax_2016"))
					MWTol_.MeanComposedGreyMax_2016	= double.Parse ((string) FograInfo3_["BuntgraumMax_2016"], germanProvider);

				MWFile.Close ();
				
				MWRef_ = new G7WedgeValues ((Zalterix.ColorLibrary.Lab[]) labVals.ToArray (typeof (Zalterix.ColorLibrary.Lab)),
					                    (string[]) patNames.ToArray (typeof (string)));
				return true;
			}
			catch
			{
				// The same result covers a missing file, a wrong header, a missing marker, a
				// duplicate key and a number that does not parse.
				return false; 
			}
			finally
			{
				// Closes the file on every return, the early false ones included.
				if (MWFile != null)
					MWFile.Close ();
			}
		}
		
		/// <summary>
		/// Helper method to split text line
		/// </summary>
		/// <param name="line">Text line</param>
		/// <returns>Array of items</returns>
		private string[] ReadLineText (string line)
		{
			// The caller has already trimmed the line, so leading and trailing tabs are gone.
			// Spaces inside an item are kept.
			string[] Tokens = line.Split (new char[] {'\t'});
			if (Tokens == null)
				return null;
			string[] TokenList = new string[0];
			int itemCount = 0;
			int itemCounter = 0;
			// Counts the non-empty items first so the result array can be sized exactly, then
			// copies them in order. "A\t\tB" splits into "A", "", "B" and returns "A", "B".
			for (int tokenIndex = 0; tokenIndex < Tokens.Length; tokenIndex++)
			{
				if (Tokens[tokenIndex].Length > 0)
					itemCount++;
			}
			if (itemCount > 0) {
				TokenList = new string[itemCount];
				for (int tokenIndex = 0; tokenIndex < Tokens.Length; tokenIndex++)
				{
					if (Tokens[tokenIndex].Length > 0) {
						TokenList[itemCounter++] = Tokens[tokenIndex];
					}
				}
			}
			// An empty line returns a zero-length array, which the callers' Length checks skip.
			return TokenList;
		}
	}
}
