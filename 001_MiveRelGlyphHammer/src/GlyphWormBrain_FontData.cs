/*
 * Wraps the properties of a Unity UI FontData as graph nodes. Each property gets a _Get node
 * (GlyphNoOp) whose data plug names the method that reads the value; every property except
 * defaultFontData also gets a GlyphOp setter that assigns the value during Execute. Both kinds
 * take the target FontData through a socket flagged hasPriority and throw
 * GlyphInvalidDataException when that socket is inactive. A setter reads its value socket only
 * when that socket is active, stores the value in its local_ field, assigns it, and then calls
 * base.Execute.
 */
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
/*
        =============== FontData/BestFit ===============
 */

[GlyphSupportsPlug(typeof(FontData))]
[GlyphSupportsSocket(typeof(bool))]
[GlyphNode("UI/FontData/BestFit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BestFit_Get") ]
public class GlyphFontDataBestFit_Get : GlyphNoOp
{
	/// <summary>
	/// Holds the FontData read most recently from _refTargetSocket. It is overwritten on each
	/// bestFit_GetData call, so it reflects the last evaluation rather than a fixed binding.
	/// </summary>
	public FontData _refTarget;

	[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(bool), "bestFit_GetData", true, "bestFit", false, false)]
	public GlyphDataPlug bestFitPlug;

	/// <summary>
	/// Checks the target socket before reading, so an unconnected FontData input raises
	/// GlyphInvalidDataException instead of returning a default. The bool is boxed into the
	/// returned object.
	/// </summary>
	public object bestFit_GetData()
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<FontData>();
		return _refTarget.bestFit;
	} 

	/// <summary>
	/// The tooltip gives the property name first, then the description, with CRLF blank lines
	/// between them. The setter node repeats the same text.
	/// </summary>
	public override string GetTooltip() { return "bestFit\r\n\r\nIs best fit used.\r\n\r\n";}
}

/// <summary>
/// Setter node for bestFit. It shares its menu path with GlyphFontDataBestFit_Get and differs only
/// by functionSignature.
/// </summary>
[GlyphSupportsPlug(typeof(FontData), typeof(bool))]
[GlyphNode("UI/FontData/BestFit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BestFit_Set") ]
public class GlyphFontDataBestFit : GlyphOp
{
	public FontData _refTarget;

	[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// Fallback value written when bestFitSocket is inactive. The socket attribute refers to this
	/// field by its name string, so renaming the field means updating that string too. As a bool it
	/// starts false, so an unconnected node that was never edited turns best fit off.
	/// </summary>
	public bool local_bestFit;

	[GlyphDataSocket(typeof(bool), true, "bestFit", "local_bestFit", false, true, false)]

	public GlyphDataSocket bestFitSocket;

	/// <summary>
	/// The order of steps matters. The target is checked first, so a missing FontData throws before
	/// local_bestFit changes. A connected value then replaces the stored fallback and stays in the
	/// field for later runs; for example, with the socket inactive and local_bestFit set to true,
	/// true is written. base.Execute runs only after the assignment.
	/// </summary>
	public override GlyphExecutionPlug[] Execute(object addl=null)
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<FontData>();
		if (bestFitSocket.isItemActive != false)
			local_bestFit = bestFitSocket.GetData<bool>();
		
		_refTarget.bestFit = local_bestFit;
	
		return base.Execute(addl);
	} 


	public override string GetTooltip() { return "bestFit\r\n\r\nIs best fit used.\r\n\r\n";}
}

/*
        =============== FontData/DefaultFontData ===============
 */

[GlyphSupportsSocket(typeof(FontData))]
[GlyphNode("UI/FontData/DefaultFontData", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DefaultFontData_Get") ]
public class GlyphFontDataDefaultFontData_Get : GlyphNoOp
{

	[GlyphDataPlug(typeof(FontData), "defaultFontData_GetData", true, "defaultFontData", false, false)]
	public GlyphDataPlug defaultFontDataPlug;

	/// <summary>
	/// Takes no input socket and reads no target. It returns whatever FontData.defaultFontData
	/// yields each time the plug is read.
	/// </summary>
	public object defaultFontData_GetData()
	{
		return FontData.defaultFontData;
	} 

	public override string GetTooltip() { return "defaultFontData\r\n\r\nGet a font data with sensible defaults.\r\n\r\n";}
}

/*
        =============== FontData/FontSize ===============
 */

[GlyphSupportsPlug(typeof(FontData))]
[GlyphSupportsSocket(typeof(int))]
[GlyphNode("UI/FontData/FontSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FontSize_Get") ]
public class GlyphFontDataFontSize_Get : GlyphNoOp
{
	public FontData _refTarget;

	[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(int), "fontSize_GetData", true, "fontSize", false, false)]
	public GlyphDataPlug fontSizePlug;

	/// <summary>
	/// Returns the int boxed as an object. Because the target is read again on each call,
	/// connecting a different FontData takes effect on the next read without resetting the node.
	/// </summary>
	public object fontSize_GetData()
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<FontData>();
		return _refTarget.fontSize;
	} 

	public override string GetTooltip() { return "fontSize\r\n\r\nFont size.\r\n\r\n";}
}

/// <summary>
/// Setter for fontSize. It mirrors the BestFit setter but carries an int value.
/// </summary>
[GlyphSupportsPlug(typeof(FontData), typeof(int))]
[GlyphNode("UI/FontData/FontSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FontSize_Set") ]
public class GlyphFontDataFontSize : GlyphOp
{
	public FontData _refTarget;

	[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// Fallback size used when fontSizeSocket is inactive. An int field starts at 0, so unless it
	/// is edited the node writes a font size of 0.
	/// </summary>
	public int local_fontSize;

	[GlyphDataSocket(typeof(int), true, "fontSize", "local_fontSize", false, true, false)]

	public GlyphDataSocket fontSizeSocket;

	/// <summary>
	/// A value arriving through fontSizeSocket is stored in local_fontSize before the assignment.
	/// If the socket later goes inactive, the last received size (say 24) is written again rather
	/// than the original default.
	/// </summary>
	public override GlyphExecutionPlug[] Execute(object addl=null)
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<FontData>();
		if (fontSizeSocket.isItemActive != false)
			local_fontSize = fontSizeSocket.GetData<int>();
		
		_refTarget.fontSize = local_fontSize;
	
		return base.Execute(addl);
	} 


	public override string GetTooltip() { return "fontSize\r\n\r\nFont size.\r\n\r\n";}
}

/*
        =============== FontData/FontStyle ===============
 */

[GlyphSupportsPlug(typeof(FontData))]
[GlyphSupportsSocket(typeof(FontStyle))]
[GlyphNode("UI/FontData/FontStyle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FontStyle_Get") ]
public class GlyphFontDataFontStyle_Get : GlyphNoOp
{
	public FontData _refTarget;

	[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(FontStyle), "fontStyle_GetData", true, "fontStyle", false, false)]
	public GlyphDataPlug fontStylePlug;

	/// <summary>
	/// Uses the same check as the other getters, then boxes the FontStyle enum into the returned
	/// object.
	/// </summary>
	public object fontStyle_GetData()
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<FontData>();
		return _refTarget.fontStyle;
	} 

	public override string GetTooltip() { return "fontStyle\r\n\r\nFont Style.\r\n\r\n";}
}

[GlyphSupportsPlug(typeof(FontData), typeof(FontStyle))]
[GlyphNode("UI/FontData/FontStyle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FontStyle_Set") ]
public class GlyphFontDataFontStyle : GlyphOp
{
	public FontData _refTarget;

	[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// Fallback style. Until it is edited or receives a value, the enum field holds its zero-valued
	/// member.
	/// </summary>
	public FontStyle local_fontStyle;

	[GlyphDataSocket(typeof(FontStyle), true, "fontStyle", "local_fontStyle", false, true, false)]

	public GlyphDataSocket fontStyleSocket;

	/// <summary>
	/// The read from fontStyleSocket happens after the target check, so a failing target leaves
	/// local_fontStyle untouched. Only the style on the FontData returned by the socket is
	/// assigned.
	/// </summary>
	public override GlyphExecutionPlug[] Execute(object addl=null)
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<FontData>();
		if (fontStyleSocket.isItemActive != false)
			local_fontStyle = fontStyleSocket.GetData<FontStyle>();
		
		_refTarget.fontStyle = local_fontStyle;
	
		return base.Execute(addl);
	} 


	public override string GetTooltip() { return "fontStyle\r\n\r\nFont Style.\r\n\r\n";}
}

/*
        =============== FontData/Font ===============
 */

[GlyphSupportsPlug(typeof(FontData))]
[GlyphSupportsSocket(typeof(Font))]
[GlyphNode("UI/FontData/Font", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Font_Get") ]
public class GlyphFontDataFont_Get : GlyphNoOp
{
	public FontData _refTarget;

	[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(Font), "font_GetData", true, "font", false, false)]
	public GlyphDataPlug fontPlug;

	/// <summary>
	/// The only check is the socket's isItemActive. When the FontData holds no font, the plug can
	/// hand on null.
	/// </summary>
	public object font_GetData()
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<FontData>();
		return _refTarget.font;
	} 

	public override string GetTooltip() { return "font\r\n\r\nFont to use.\r\n\r\n";}
}

[GlyphSupportsPlug(typeof(FontData), typeof(Font))]
[GlyphNode("UI/FontData/Font", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Font_Set") ]
public class GlyphFontDataFont : GlyphOp
{
	public FontData _refTarget;

	[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// Fallback font used when fontSocket is inactive, and it starts null. In fontSocket's
	/// attribute, the fourth argument is null, where the other setters give the name of their
	/// local_ field.
	/// </summary>
	public Font local_font;

	[GlyphDataSocket(typeof(Font), true, "font", null, false, true, false)]

	public GlyphDataSocket fontSocket;

	/// <summary>
	/// With fontSocket inactive and no value received earlier, local_font is null and that null is
	/// assigned to the FontData's font. Once a font has been received, it stays in local_font and
	/// is applied again on later runs.
	/// </summary>
	public override GlyphExecutionPlug[] Execute(object addl=null)
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<FontData>();
		if (fontSocket.isItemActive != false)
			local_font = fontSocket.GetData<Font>();
		
		_refTarget.font = local_font;
	
		return base.Execute(addl);
	} 


	public override string GetTooltip() { return "font\r\n\r\nFont to use.\r\n\r\n";}
}

/*
        =============== FontData/HorizontalOverflow ===============
 */

[GlyphSupportsPlug(typeof(FontData))]
[GlyphSupportsSocket(typeof(HorizontalWrapMode))]
[GlyphNode("UI/FontData/HorizontalOverflow", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HorizontalOverflow_Get") ]
public class GlyphFontDataHorizontalOverflow_Get : GlyphNoOp
{
	public FontData _refTarget;

	[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(HorizontalWrapMode), "horizontalOverflow_GetData", true, "horizontalOverflow", false, false)]
	public GlyphDataPlug horizontalOverflowPlug;

	/// <summary>
	/// An inactive target socket throws rather than falling back to the _refTarget left by an
	/// earlier call. The stored reference is always replaced before it is read.
	/// </summary>
	public object horizontalOverflow_GetData()
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<FontData>();
		return _refTarget.horizontalOverflow;
	} 

	public override string GetTooltip() { return "horizontalOverflow\r\n\r\nHorizontal overflow mode.\r\n\r\n";}
}

[GlyphSupportsPlug(typeof(FontData), typeof(HorizontalWrapMode))]
[GlyphNode("UI/FontData/HorizontalOverflow", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HorizontalOverflow_Set") ]
public class GlyphFontDataHorizontalOverflow : GlyphOp
{
	public FontData _refTarget;

	[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// Fallback written when horizontalOverflowSocket is inactive. The socket attribute below
	/// refers to this field by name.
	/// </summary>
	public HorizontalWrapMode local_horizontalOverflow;

	[GlyphDataSocket(typeof(HorizontalWrapMode), true, "horizontalOverflow", "local_horizontalOverflow", false, true, false)]

	public GlyphDataSocket horizontalOverflowSocket;

	/// <summary>
	/// Once the target is valid, the wrap mode is assigned on every run, even when nothing is
	/// connected to horizontalOverflowSocket.
	/// </summary>
	public override GlyphExecutionPlug[] Execute(object addl=null)
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<FontData>();
		if (horizontalOverflowSocket.isItemActive != false)
			local_horizontalOverflow = horizontalOverflowSocket.GetData<HorizontalWrapMode>();
		
		_refTarget.horizontalOverflow = local_horizontalOverflow;
	
		return base.Execute(addl);
	} 


	public override string GetTooltip() { return "horizontalOverflow\r\n\r\nHorizontal overflow mode.\r\n\r\n";}
}

/*
        =============== FontData/LineSpacing ===============
 */

[GlyphSupportsPlug(typeof(FontData))]
[GlyphSupportsSocket(typeof(float))]
[GlyphNode("UI/FontData/LineSpacing", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LineSpacing_Get") ]
public class GlyphFontDataLineSpacing_Get : GlyphNoOp
{
	public FontData _refTarget;

	[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(float), "lineSpacing_GetData", true, "lineSpacing", false, false)]
	public GlyphDataPlug lineSpacingPlug;

	/// <summary>
	/// Returns the float boxed as an object. Because it is read at call time, the result depends on
	/// when the plug is read relative to setter nodes that act on the same FontData.
	/// </summary>
	public object lineSpacing_GetData()
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<FontData>();
		return _refTarget.lineSpacing;
	} 

	public override string GetTooltip() { return "lineSpacing\r\n\r\nLine spacing.\r\n\r\n";}
}

[GlyphSupportsPlug(typeof(FontData), typeof(float))]
[GlyphNode("UI/FontData/LineSpacing", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LineSpacing_Set") ]
public class GlyphFontDataLineSpacing : GlyphOp
{
	public FontData _refTarget;

	[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// Fallback spacing. A float field starts at 0, so a node that is unconnected and never edited
	/// sets the line spacing to 0.
	/// </summary>
	public float local_lineSpacing;

	[GlyphDataSocket(typeof(float), true, "lineSpacing", "local_lineSpacing", false, true, false)]

	public GlyphDataSocket lineSpacingSocket;

	/// <summary>
	/// For example, if lineSpacingSocket is active and delivers 1.5, that value is stored in
	/// local_lineSpacing and written. On a later run with the socket inactive, 1.5 is written
	/// again. The float goes through unchanged, with no clamping or range check.
	/// </summary>
	public override GlyphExecutionPlug[] Execute(object addl=null)
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<FontData>();
		if (lineSpacingSocket.isItemActive != false)
			local_lineSpacing = lineSpacingSocket.GetData<float>();
		
		_refTarget.lineSpacing = local_lineSpacing;
	
		return base.Execute(addl);
	} 


	public override string GetTooltip() { return "lineSpacing\r\n\r\nLine spacing.\r\n\r\n";}
}

/*
        =============== FontData/MaxSize ===============
 */

[GlyphSupportsPlug(typeof(FontData))]
[GlyphSupportsSocket(typeof(int))]
[GlyphNode("UI/FontData/MaxSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxSize_Get") ]
public class GlyphFontDataMaxSize_Get : GlyphNoOp
{
	public FontData _refTarget;

	[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(int), "maxSize_GetData", true, "maxSize", false, false)]
	public GlyphDataPlug maxSizePlug;

	/// <summary>
	/// Reads maxSize from the FontData currently connected and boxes it. It has no connection to
	/// the MinSize nodes.
	/// </summary>
	public object maxSize_GetData()
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<FontData>();
		return _refTarget.maxSize;
	} 

	public override string GetTooltip() { return "maxSize\r\n\r\nMaximum text size.\r\n\r\n";}
}

[GlyphSupportsPlug(typeof(FontData), typeof(int))]
[GlyphNode("UI/FontData/MaxSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxSize_Set") ]
public class GlyphFontDataMaxSize : GlyphOp
{
	public FontData _refTarget;

	[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// Fallback maximum. This setter does not compare it with minSize, so separate nodes write the
	/// two sizes independently.
	/// </summary>
	public int local_maxSize;

	[GlyphDataSocket(typeof(int), true, "maxSize", "local_maxSize", false, true, false)]

	public GlyphDataSocket maxSizeSocket;

	/// <summary>
	/// Follows the same sequence as the other setters: check the target, refresh local_maxSize from
	/// the socket if it is active, assign, then continue through base.Execute. The plugs that
	/// base.Execute returns are passed back unchanged.
	/// </summary>
	public override GlyphExecutionPlug[] Execute(object addl=null)
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<FontData>();
		if (maxSizeSocket.isItemActive != false)
			local_maxSize = maxSizeSocket.GetData<int>();
		
		_refTarget.maxSize = local_maxSize;
	
		return base.Execute(addl);
	} 


	public override string GetTooltip() { return "maxSize\r\n\r\nMaximum text size.\r\n\r\n";}
}

/*
        =============== FontData/MinSize ===============
 */

[GlyphSupportsPlug(typeof(FontData))]
[GlyphSupportsSocket(typeof(int))]
[GlyphNode("UI/FontData/MinSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinSize_Get") ]
public class GlyphFontDataMinSize_Get : GlyphNoOp
{
	public FontData _refTarget;

	[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(int), "minSize_GetData", true, "minSize", false, false)]
	public GlyphDataPlug minSizePlug;

	/// <summary>
	/// Reads minSize on demand. Like every getter here, it throws when the target socket is
	/// inactive instead of returning a default.
	/// </summary>
	public object minSize_GetData()
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<FontData>();
		return _refTarget.minSize;
	} 

	public override string GetTooltip() { return "minSize\r\n\r\nMinimum text size.\r\n\r\n";}
}

[GlyphSupportsPlug(typeof(FontData), typeof(int))]
[GlyphNode("UI/FontData/MinSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinSize_Set") ]
public class GlyphFontDataMinSize : GlyphOp
{
	public FontData _refTarget;

	[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// Fallback minimum, and it starts at 0. It is written as is, whatever value local_maxSize
	/// holds.
	/// </summary>
	public int local_minSize;

	[GlyphDataSocket(typeof(int), true, "minSize", "local_minSize", false, true, false)]

	public GlyphDataSocket minSizeSocket;

	/// <summary>
	/// For example, if minSizeSocket is inactive and local_minSize was edited to 10, the node
	/// writes 10. If the socket is active and delivers 12, then 12 is stored and written, and 12
	/// remains the fallback afterwards.
	/// </summary>
	public override GlyphExecutionPlug[] Execute(object addl=null)
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<FontData>();
		if (minSizeSocket.isItemActive != false)
			local_minSize = minSizeSocket.GetData<int>();
		
		_refTarget.minSize = local_minSize;
	
		return base.Execute(addl);
	} 


	public override string GetTooltip() { return "minSize\r\n\r\nMinimum text size.\r\n\r\n";}
}

/*
        =============== FontData/RichText ===============
 */

[GlyphSupportsPlug(typeof(FontData))]
[GlyphSupportsSocket(typeof(bool))]
[GlyphNode("UI/FontData/RichText", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RichText_Get") ]
public class GlyphFontDataRichText_Get : GlyphNoOp
{
	public FontData _refTarget;

	[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(bool), "richText_GetData", true, "richText", false, false)]
	public GlyphDataPlug richTextPlug;

	/// <summary>
	/// Boxes the richText bool from the current target. The same FontData socket pattern applies.
	/// </summary>
	public object richText_GetData()
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<FontData>();
		return _refTarget.richText;
	} 

	public override string GetTooltip() { return "richText\r\n\r\nShould RichText be used?\r\n\r\n";}
}

[GlyphSupportsPlug(typeof(FontData), typeof(bool))]
[GlyphNode("UI/FontData/RichText", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RichText_Set") ]
public class GlyphFontDataRichText : GlyphOp
{
	public FontData _refTarget;

	[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// Fallback for richText. It starts false, so an unconnected node turns rich text off.
	/// </summary>
	public bool local_richText;

	[GlyphDataSocket(typeof(bool), true, "richText", "local_richText", false, true, false)]

	public GlyphDataSocket richTextSocket;

	/// <summary>
	/// A received value overwrites local_richText for good, so the node remembers the last
	/// connected input across runs until another value arrives.
	/// </summary>
	public override GlyphExecutionPlug[] Execute(object addl=null)
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<FontData>();
		if (richTextSocket.isItemActive != false)
			local_richText = richTextSocket.GetData<bool>();
		
		_refTarget.richText = local_richText;
	
		return base.Execute(addl);
	} 


	public override string GetTooltip() { return "richText\r\n\r\nShould RichText be used?\r\n\r\n";}
}

/*
        =============== FontData/VerticalOverflow ===============
 */

[GlyphSupportsPlug(typeof(FontData))]
[GlyphSupportsSocket(typeof(VerticalWrapMode))]
[GlyphNode("UI/FontData/VerticalOverflow", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "VerticalOverflow_Get") ]
public class GlyphFontDataVerticalOverflow_Get : GlyphNoOp
{
	public FontData _refTarget;

	[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	[GlyphDataPlug(typeof(VerticalWrapMode), "verticalOverflow_GetData", true, "verticalOverflow", false, false)]
	public GlyphDataPlug verticalOverflowPlug;

	/// <summary>
	/// Reads verticalOverflow from the target fetched on this call and boxes the VerticalWrapMode
	/// value.
	/// </summary>
	public object verticalOverflow_GetData()
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<FontData>();
		return _refTarget.verticalOverflow;
	} 

	public override string GetTooltip() { return "verticalOverflow\r\n\r\nVertical overflow mode.\r\n\r\n";}
}

[GlyphSupportsPlug(typeof(FontData), typeof(VerticalWrapMode))]
[GlyphNode("UI/FontData/VerticalOverflow", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "VerticalOverflow_Set") ]
public class GlyphFontDataVerticalOverflow : GlyphOp
{
	public FontData _refTarget;

	[GlyphDataSocket(typeof(FontData), true, "FontData", null, false, true, false, hasPriority=true)]
	public GlyphDataSocket _refTargetSocket;

	/// <summary>
	/// Fallback wrap mode, referred to by name from verticalOverflowSocket's attribute. It holds
	/// the enum's zero-valued member until it is set.
	/// </summary>
	public VerticalWrapMode local_verticalOverflow;

	[GlyphDataSocket(typeof(VerticalWrapMode), true, "verticalOverflow", "local_verticalOverflow", false, true, false)]

	public GlyphDataSocket verticalOverflowSocket;

	/// <summary>
	/// The assignment comes before base.Execute, so any nodes that base.Execute leads to run after
	/// verticalOverflow has changed on this FontData.
	/// </summary>
	public override GlyphExecutionPlug[] Execute(object addl=null)
	{
		if (_refTargetSocket.isItemActive == false)
			throw new GlyphInvalidDataException(_refTargetSocket);
		_refTarget = _refTargetSocket.GetData<FontData>();
		if (verticalOverflowSocket.isItemActive != false)
			local_verticalOverflow = verticalOverflowSocket.GetData<VerticalWrapMode>();
		
		_refTarget.verticalOverflow = local_verticalOverflow;
	
		return base.Execute(addl);
	} 


	public override string GetTooltip() { return "verticalOverflow\r\n\r\nVertical overflow mode.\r\n\r\n";}
}
}
