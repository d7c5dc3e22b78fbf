// Replacement of the unzip class CDUnZipNET of the commercial DynaZip .NET component (Windows only).
// It hands on to SharpZipLib: opens the archive in ZIPFile, finds the member named by Filespec
// (name compared without case, with or without its folder), and reads it into UnZIPString,
// decrypting it with DecryptCode when DecryptFlag is set. Assigning ActionDZ runs the action;
// ErrorCode tells how it went. Only the members 004 and 005 use are here.
using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;

public partial class CDUnZipNET
{
	public enum DUZACTION
	{
		// names used by 005 (ElneFen)
		diZipFile, uzgono, uzGetFile, uznumentries,
		// names used by 004 (device settings)
		UNZIP_COUNTALLZIPMEMBERS, UNZIP_GETNEXTZIPINFO, UNZIP_FILETOMEM,
		UNZIP_COUNTNAMEDZIPMEMBERS, UNZIP_GETNEXTNAMEDZIPINFO
	}

	public enum UNZIPRESPONSE
	{
		UNZIP_OK = 0,
		UNZIP_ERROR = 1
	}

	public string ZIPFile { get; set; } = "";
	public string Filespec { get; set; } = "";
	public int UnZIPStringSize { get; set; }
	public int UnZIPStringSizeH { get; set; }
	public int UnZIPStringOffset { get; set; }
	public int UnZIPStringOffsetH { get; set; }
	public bool DecryptFlag { get; set; }
	public string DecryptCode { get; set; } = "";
	// Only keeps DynaZip's own messages quiet; this replacement shows none.
	public bool QuietFlag { get; set; }

	public UNZIPRESPONSE ErrorCode { get; private set; }
	public int ReturnCount { get; private set; }
	public int zi_oSize { get; private set; }
	public string UnZIPString { get; private set; } = "";

	private DUZACTION m_action;

	public DUZACTION ActionDZ
	{
		get { return m_action; }
		set
		{
			m_action = value;
			try
			{
				ErrorCode = Run(value) ? UNZIPRESPONSE.UNZIP_OK : UNZIPRESPONSE.UNZIP_ERROR;
			}
			catch (Exception)
			{
				// missing file, not a zip, wrong password, bad CRC
				ErrorCode = UNZIPRESPONSE.UNZIP_ERROR;
			}
		}
	}

	private bool Run(DUZACTION action)
	{
		using (ZipFile zip = new ZipFile(ZIPFile))
		{
			switch (action)
			{
				case DUZACTION.diZipFile:
				case DUZACTION.UNZIP_COUNTALLZIPMEMBERS:
					ReturnCount = (int)zip.Count;
					return true;
				case DUZACTION.uznumentries:
				case DUZACTION.UNZIP_COUNTNAMEDZIPMEMBERS:
					ReturnCount = 0;
					foreach (ZipEntry e in zip)
						if (Matches(e))
							ReturnCount++;
					return true;
				case DUZACTION.uzgono:
				case DUZACTION.UNZIP_GETNEXTZIPINFO:
				case DUZACTION.UNZIP_GETNEXTNAMEDZIPINFO:
				{
					ZipEntry entry = Find(zip);
					if (entry == null)
						return false;
					zi_oSize = (int)entry.Size;
					return true;
				}
				case DUZACTION.uzGetFile:
				case DUZACTION.UNZIP_FILETOMEM:
				{
					ZipEntry entry = Find(zip);
					if (entry == null || (entry.IsCrypted && !DecryptFlag))
						return false;
					if (DecryptFlag)
						zip.Password = DecryptCode;
					byte[] data;
					using (Stream s = zip.GetInputStream(entry))
					using (MemoryStream m = new MemoryStream())
					{
						s.CopyTo(m);
						data = m.ToArray();
					}
					long offset = ((long)UnZIPStringOffsetH << 32) | (uint)UnZIPStringOffset;
					long size = ((long)UnZIPStringSizeH << 32) | (uint)UnZIPStringSize;
					if (offset > data.Length)
						return false;
					int count = (int)Math.Min(size, data.Length - offset);
					UnZIPString = Encoding.GetEncoding(1252).GetString(data, (int)offset, count);
					return true;
				}
			}
			return false;
		}
	}

	private bool Matches(ZipEntry e)
	{
		if (!e.IsFile)
			return false;
		string name = e.Name;
		int slash = name.LastIndexOf('/');
		return string.Equals(name, Filespec, StringComparison.OrdinalIgnoreCase)
			|| string.Equals(name.Substring(slash + 1), Filespec, StringComparison.OrdinalIgnoreCase);
	}

	private ZipEntry Find(ZipFile zip)
	{
		foreach (ZipEntry e in zip)
			if (Matches(e))
				return e;
		return null;
	}
}
