/*
 * Records whether each output format, and a few other document operations, is available, as
 * independent boolean flags. Each property is a plain get/set over its own private field, with no
 * validation, derived logic or change notification. A caller fills an instance flag by flag, and
 * other code reads the flags back. A new instance reports false for every flag, because nothing
 * assigns them beyond the bool default.
 */
namespace App
{ 
	/// <summary>
	/// Sealed, so supporting one more format means adding a field and a matching property here
	/// rather than in a subclass.
	/// </summary>
	public sealed class ExportCapabilities
	{
		/// <summary>
		/// Backing fields are read and written only through the property for the same format, but
		/// several property names use different capitalisation from their fields.
		/// </summary>
		private bool isJpegExportSupported; 
		private bool isJpgExportSupported; 
		private bool isPngExportSupported; 
		private bool isGifExportSupported; 
		private bool isWebpExportSupported; 
		private bool isTiffExportSupported; 
		private bool isBmpExportSupported; 
		private bool isSvgExportSupported; 
		private bool isEpsExportSupported; 
		private bool isPsdExportSupported; 
		private bool isAiExportSupported; 
		private bool isPdfExportSupported; 
		private bool isDocExportSupported; 
		private bool isDocxExportSupported; 
		private bool isTxtExportSupported; 
		private bool isOdtExportSupported; 
		private bool isMdExportSupported; 
		private bool isHtmlExportSupported; 
		private bool isXamlExportSupported; 
		private bool isXmlExportSupported; 
		private bool isRtfExportSupported; 
		private bool isDxfExportSupported; 
		private bool isEmfExportSupported; 
		private bool isDocmExportSupported; 
		private bool isDotxExportSupported; 
		private bool isDotExportSupported; 
		private bool isOttExportSupported; 
		private bool isPptxExportSupported; 
		private bool isEpubExportSupported; 
		private bool isXpsExportSupported; 
		private bool isOdpExportSupported; 
		private bool isOdsExportSupported; 
		private bool isMobiExportSupported; 
		/// <summary>
		/// These two fields and isRepairSupported lack the ExportSupported suffix but are stored
		/// and exposed exactly like the export flags.
		/// </summary>
		private bool isChangePassword; 
		private bool isRemovePassword; 
		private bool isVsdExportSupported; 
		private bool isVsdxExportSupported; 
		private bool isVsxExportSupported; 
		private bool isVtxExportSupported; 
		private bool isVdxExportSupported; 
		private bool isVssxExportSupported; 
		private bool isVstxExportSupported; 
		private bool isVsdmExportSupported; 
		private bool isVssmExportSupported; 
		private bool isVstmExportSupported; 
		/// <summary>
		/// These are separate from isXpsExportSupported and isEmfExportSupported above, so the two
		/// spellings hold independent values.
		/// </summary>
		private bool isXPSExportSupported; 
		private bool isEMFExportSupported; 
		private bool isSwfExportSupported; 
		private bool isRepairSupported; 
/// <summary>
/// Jpeg and Jpg are two distinct flags, so setting one does not change the other; a caller that
/// treats them as one format must set both.
/// </summary>
public bool IsJpegExportSupported
		{
			get
			{
				return this.isJpegExportSupported; 
			}
			set
			{
				this.isJpegExportSupported = value; 
			}
		}
public bool IsJpgExportSupported
		{
			get
			{
				return this.isJpgExportSupported; 
			}
			set
			{
				this.isJpgExportSupported = value; 
			}
		}
public bool IsPngExportSupported
		{
			get
			{
				return this.isPngExportSupported; 
			}
			set
			{
				this.isPngExportSupported = value; 
			}
		}
public bool IsGifExportSupported
		{
			get
			{
				return this.isGifExportSupported; 
			}
			set
			{
				this.isGifExportSupported = value; 
			}
		}
/// <summary>
/// Unlike FileEntry, these setters raise no property-change event, so a reader sees a new value
/// only when it reads the property again.
/// </summary>
public bool IsWebpExportSupported
		{
			get
			{
				return this.isWebpExportSupported; 
			}
			set
			{
				this.isWebpExportSupported = value; 
			}
		}

public bool IsTiffExportSupported
		{
			get
			{
				return this.isTiffExportSupported; 
			}
			set
			{
				this.isTiffExportSupported = value; 
			}
		}
public bool IsBmpExportSupported
		{
			get
			{
				return this.isBmpExportSupported; 
			}
			set
			{
				this.isBmpExportSupported = value; 
			}
		}
public bool IsSvgExportSupported
		{
			get
			{
				return this.isSvgExportSupported; 
			}
			set
			{
				this.isSvgExportSupported = value; 
			}
		}
public bool IsEpsExportSupported
		{
			get
			{
				return this.isEpsExportSupported; 
			}
			set
			{
				this.isEpsExportSupported = value; 
			}
		}
public bool IsPsdExportSupported
		{
			get
			{
				return this.isPsdExportSupported; 
			}
			set
			{
				this.isPsdExportSupported = value; 
			}
		}
public bool IsAiExportSupported
		{
			get
			{
				return this.isAiExportSupported; 
			}
			set
			{
				this.isAiExportSupported = value; 
			}
		}
/// <summary>
/// Setters store the value unconditionally, so assigning the same value twice has no side effect.
/// </summary>
public bool IsPdfExportSupported
		{
			get
			{
				return this.isPdfExportSupported; 
			}
			set
			{
				this.isPdfExportSupported = value; 
			}
		}
public bool IsDocExportSupported
		{
			get
			{
				return this.isDocExportSupported; 
			}
			set
			{
				this.isDocExportSupported = value; 
			}
		}
public bool IsDocxExportSupported
		{
			get
			{
				return this.isDocxExportSupported; 
			}
			set
			{
				this.isDocxExportSupported = value; 
			}
		}
public bool IsTxtExportSupported
		{
			get
			{
				return this.isTxtExportSupported; 
			}
			set
			{
				this.isTxtExportSupported = value; 
			}
		}
public bool IsOdtExportSupported
		{
			get
			{
				return this.isOdtExportSupported; 
			}
			set
			{
				this.isOdtExportSupported = value; 
			}
		}
public bool IsMdExportSupported
		{
			get
			{
				return this.isMdExportSupported; 
			}
			set
			{
				this.isMdExportSupported = value; 
			}
		}
public bool IsHtmlExportSupported
		{
			get
			{
				return this.isHtmlExportSupported; 
			}
			set
			{
				this.isHtmlExportSupported = value; 
			}
		}
public bool IsXamlExportSupported
		{
			get
			{
				return this.isXamlExportSupported; 
			}
			set
			{
				this.isXamlExportSupported = value; 
			}
		}
public bool IsXmlExportSupported
		{
			get
			{
				return this.isXmlExportSupported; 
			}
			set
			{
				this.isXmlExportSupported = value; 
			}
		}
public bool IsRtfExportSupported
		{
			get
			{
				return this.isRtfExportSupported; 
			}
			set
			{
				this.isRtfExportSupported = value; 
			}
		}
/// <summary>
/// The property name uses DXF while its field is isDxfExportSupported, so code that looks the
/// property up by name must use this spelling.
/// </summary>
public bool IsDXFExportSupported
		{
			get
			{
				return this.isDxfExportSupported; 
			}
			set
			{
				this.isDxfExportSupported = value; 
			}
		}
/// <summary>
/// IsEmfExportSupported and IsEMFExportSupported further down are different properties; a value
/// written to one is not seen through the other.
/// </summary>
public bool IsEmfExportSupported
		{
			get
			{
				return this.isEmfExportSupported; 
			}
			set
			{
				this.isEmfExportSupported = value; 
			}
		}
public bool IsDocmExportSupported
		{
			get
			{
				return this.isDocmExportSupported; 
			}
			set
			{
				this.isDocmExportSupported = value; 
			}
		}
public bool IsDotxExportSupported
		{
			get
			{
				return this.isDotxExportSupported; 
			}
			set
			{
				this.isDotxExportSupported = value; 
			}
		}
public bool IsDotExportSupported
		{
			get
			{
				return this.isDotExportSupported; 
			}
			set
			{
				this.isDotExportSupported = value; 
			}
		}
public bool IsOttExportSupported
		{
			get
			{
				return this.isOttExportSupported; 
			}
			set
			{
				this.isOttExportSupported = value; 
			}
		}
public bool IsPptxExportSupported
		{
			get
			{
				return this.isPptxExportSupported; 
			}
			set
			{
				this.isPptxExportSupported = value; 
			}
		}
public bool IsEpubExportSupported
		{
			get
			{
				return this.isEpubExportSupported; 
			}
			set
			{
				this.isEpubExportSupported = value; 
			}
		}
/// <summary>
/// Backed by isXpsExportSupported. IsXPSExportSupported further down reads a different field, so
/// after only this one is set to true the other still returns false.
/// </summary>
public bool IsXpsExportSupported
		{
			get
			{
				return this.isXpsExportSupported; 
			}
			set
			{
				this.isXpsExportSupported = value; 
			}
		}
public bool IsOdpExportSupported
		{
			get
			{
				return this.isOdpExportSupported; 
			}
			set
			{
				this.isOdpExportSupported = value; 
			}
		}
public bool IsOdsExportSupported
		{
			get
			{
				return this.isOdsExportSupported; 
			}
			set
			{
				this.isOdsExportSupported = value; 
			}
		}
public bool IsMobiExportSupported
		{
			get
			{
				return this.isMobiExportSupported; 
			}
			set
			{
				this.isMobiExportSupported = value; 
			}
		}
/// <summary>
/// IsChangePassword and IsRemovePassword follow the same plain pattern as the export flags and also
/// start false.
/// </summary>
public bool IsChangePassword
		{
			get
			{
				return this.isChangePassword; 
			}
			set
			{
				this.isChangePassword = value; 
			}
		}
public bool IsRemovePassword
		{
			get
			{
				return this.isRemovePassword; 
			}
			set
			{
				this.isRemovePassword = value; 
			}
		}
/// <summary>
/// The VSD-family properties spell the format in full upper case, while their fields capitalise
/// only the first letter; for example, IsVSSXExportSupported wraps isVssxExportSupported.
/// </summary>
public bool IsVSDExportSupported
		{
			get
			{
				return this.isVsdExportSupported; 
			}
			set
			{
				this.isVsdExportSupported = value; 
			}
		}
public bool IsVSDXExportSupported
		{
			get
			{
				return this.isVsdxExportSupported; 
			}
			set
			{
				this.isVsdxExportSupported = value; 
			}
		}
public bool IsVSXExportSupported
		{
			get
			{
				return this.isVsxExportSupported; 
			}
			set
			{
				this.isVsxExportSupported = value; 
			}
		}
public bool IsVTXExportSupported
		{
			get
			{
				return this.isVtxExportSupported; 
			}
			set
			{
				this.isVtxExportSupported = value; 
			}
		}
public bool IsVDXExportSupported
		{
			get
			{
				return this.isVdxExportSupported; 
			}
			set
			{
				this.isVdxExportSupported = value; 
			}
		}
public bool IsVSSXExportSupported
		{
			get
			{
				return this.isVssxExportSupported; 
			}
			set
			{
				this.isVssxExportSupported = value; 
			}
		}
public bool IsVSTXExportSupported
		{
			get
			{
				return this.isVstxExportSupported; 
			}
			set
			{
				this.isVstxExportSupported = value; 
			}
		}
public bool IsVSDMExportSupported
		{
			get
			{
				return this.isVsdmExportSupported; 
			}
			set
			{
				this.isVsdmExportSupported = value; 
			}
		}
public bool IsVSSMExportSupported
		{
			get
			{
				return this.isVssmExportSupported; 
			}
			set
			{
				this.isVssmExportSupported = value; 
			}
		}
public bool IsVSTMExportSupported
		{
			get
			{
				return this.isVstmExportSupported; 
			}
			set
			{
				this.isVstmExportSupported = value; 
			}
		}
/// <summary>
/// Backed by isXPSExportSupported, not isXpsExportSupported, so the two flags can disagree, such as
/// true here and false in IsXpsExportSupported.
/// </summary>
public bool IsXPSExportSupported
		{
			get
			{
				return this.isXPSExportSupported; 
			}
			set
			{
				this.isXPSExportSupported = value; 
			}
		}
/// <summary>
/// Backed by isEMFExportSupported, independent of IsEmfExportSupported, so both must be set when
/// one answer is wanted from either name.
/// </summary>
public bool IsEMFExportSupported
		{
			get
			{
				return this.isEMFExportSupported; 
			}
			set
			{
				this.isEMFExportSupported = value; 
			}
		}

/// <summary>
/// The name uses SWF while the field is isSwfExportSupported.
/// </summary>
public bool IsSWFExportSupported
		{
			get
			{
				return this.isSwfExportSupported; 
			}
			set
			{
				this.isSwfExportSupported = value; 
			}
		}
/// <summary>
/// Like every other flag in this class, this starts false until a caller assigns it.
/// </summary>
public bool IsRepairSupported
		{
			get
			{
				return this.isRepairSupported; 
			}
			set
			{
				this.isRepairSupported = value; 
			}
		}
/// <summary>
/// Assigns nothing, so every flag starts at false, and callers must set each supported flag after
/// construction.
/// </summary>
public ExportCapabilities()
		{
		}
	}
  
}
