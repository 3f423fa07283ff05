/*
 * Exposes the properties of UnityEngine.TextGenerationSettings as graph nodes under
 * UI/TextGenerationSettings, most of them as _Get and setter pairs. Getter classes derive from
 * GlyphNoOp and read the settings only when their plug's getter runs. Setter classes derive from
 * GlyphOp. Their Execute reads the incoming settings, overwrites one property from its socket, and
 * publishes the result through ResultGetData. TextGenerationSettings is a struct, so _refTarget is
 * a copy. A setter changes only that copy, and later nodes see the change only by reading
 * ResultGetData, not the original source.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer; 

namespace MiveRel.GlyphHammer {
/* GlyphTextGenerationSettingsAlignByGeometry_Get*/
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.TextGenerationSettings)})]
[GlyphSupportsSocket(new Type[]{typeof(bool)})]
[GlyphNode("UI/TextGenerationSettings/AlignByGeometry", xPos:100, yPos:100, dataPlugs:0, dataSockets:8, execSockets:0, execPlugs:20, nodeOptions:0, styleFlag:false, showPaths:false, showExposedProperties:false, showSynopsys:true, bbTags:null, functionSignature:"AlignByGeometry_Get")]
public class GlyphTextGenerationSettingsAlignByGeometry_Get : GlyphNoOp {

    // Copy of the settings made on the latest getter call. alignByGeometry_GetData reassigns it
    // before each use, so nothing depends on its earlier value.
    public UnityEngine.TextGenerationSettings _refTarget;
    [GlyphDataSocket(dataType:typeof(UnityEngine.TextGenerationSettings), makeOutput:true, label:"TextGenerationSettings", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(dataType:typeof(bool), dataGetMethod:"alignByGeometry_GetData", makeInput:true, label:"alignByGeometry", plugItemFormIndex:0, referenceGroup:false, referenceGroupItem:false)]
    public GlyphDataPlug alignByGeometryPlug;

    // An inactive socket throws GlyphInvalidDataException instead of returning a default bool. A
    // read of this plug can therefore fail when the settings are not connected.
    public object alignByGeometry_GetData()
    {
        if(!(_refTargetSocket.isItemActive))
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }

        _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();

        // Read from the copy taken a line earlier, so the answer matches the settings at the time
        // of the read.
        return _refTarget.alignByGeometry;
    }

    public override string GetTooltip() {
        return "alignByGeometry\r\n\r\nUse the extents of glyph geometry to perform horizontal alignment rather than glyph metrics.\r\n\r\n";
    }

} /*GlyphTextGenerationSettingsAlignByGeometry_Get*/

/* GlyphTextGenerationSettingsAlignByGeometry*/
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.TextGenerationSettings),typeof(bool)})]
[GlyphNode("UI/TextGenerationSettings/AlignByGeometry", xPos:100, yPos:100, dataPlugs:0, dataSockets:8, execSockets:0, execPlugs:20, nodeOptions:0, styleFlag:false, showPaths:false, showExposedProperties:false, showSynopsys:true, bbTags:null, functionSignature:"AlignByGeometry_Set")]
public class GlyphTextGenerationSettingsAlignByGeometry : GlyphOp {

    public UnityEngine.TextGenerationSettings _refTarget;
    [GlyphDataSocket(dataType:typeof(UnityEngine.TextGenerationSettings), makeOutput:true, label:"TextGenerationSettings", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:true)]
    public GlyphDataSocket _refTargetSocket;
    // Returns the boxed copy as it stood after the last Execute, which is
    // default(TextGenerationSettings) before the first run. ResultGetData must match the string in
    // the attribute below.
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(UnityEngine.TextGenerationSettings), "ResultGetData", true, "TextGenerationSettings")]
    public GlyphDataPlug result;

    // An inactive alignByGeometrySocket leaves the previous run's bool here, false on a fresh
    // node. That value is still written into the copy.
    public bool local_alignByGeometry;
    [GlyphDataSocket(dataType:typeof(bool), makeOutput:true, label:"alignByGeometry", socketItemVariable:"local_alignByGeometry", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:false)]
    public GlyphDataSocket alignByGeometrySocket;

    
    public override GlyphExecutionPlug[] Execute(object addl = null) {  
        

        if(!(_refTargetSocket.isItemActive))
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }

        // The incoming settings are copied before the one property is overwritten, so every other
        // property passes through unchanged. Example: incoming fontSize 14 with alignByGeometry
        // false, plus an active socket carrying true, yields a result with fontSize 14 and
        // alignByGeometry true.
        _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();
        if(alignByGeometrySocket.isItemActive)
        {
            local_alignByGeometry = alignByGeometrySocket.GetData<bool>();
        }/*else alignByGeometrySocket is not active, and no default value is declared*/


        _refTarget.alignByGeometry = local_alignByGeometry;
        

        // The modified copy is already stored in _refTarget when base.Execute runs. Nodes reached
        // from here read the new value through ResultGetData.
        return base.Execute(addl);
    }

    public override string GetTooltip() {
        return "alignByGeometry\r\n\r\nUse the extents of glyph geometry to perform horizontal alignment rather than glyph metrics.\r\n\r\n";
    }

} /*GlyphTextGenerationSettingsAlignByGeometry*/

/* GlyphTextGenerationSettingsColor_Get*/
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.TextGenerationSettings)})]
[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Color)})]
[GlyphNode("UI/TextGenerationSettings/Color", xPos:100, yPos:100, dataPlugs:0, dataSockets:8, execSockets:0, execPlugs:20, nodeOptions:0, styleFlag:false, showPaths:false, showExposedProperties:false, showSynopsys:true, bbTags:null, functionSignature:"Color_Get")]
public class GlyphTextGenerationSettingsColor_Get : GlyphNoOp {

    public UnityEngine.TextGenerationSettings _refTarget;
    [GlyphDataSocket(dataType:typeof(UnityEngine.TextGenerationSettings), makeOutput:true, label:"TextGenerationSettings", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(dataType:typeof(UnityEngine.Color), dataGetMethod:"color_GetData", makeInput:true, label:"color", plugItemFormIndex:0, referenceGroup:false, referenceGroupItem:false)]
    public GlyphDataPlug colorPlug;

    // Same read-on-demand pattern as the other getters. A disconnected settings socket throws here
    // and never returns a default Color.
    public object color_GetData()
    {
        if(!(_refTargetSocket.isItemActive))
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }

        _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();

        // Color is a struct, so the value is boxed as a copy. A consumer that edits it does not
        // change the settings.
        return _refTarget.color;
    }

    public override string GetTooltip() {
        return "color\r\n\r\nThe base color for the text generation.\r\n\r\n";
    }

} /*GlyphTextGenerationSettingsColor_Get*/

/* GlyphTextGenerationSettingsColor*/
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.TextGenerationSettings),typeof(UnityEngine.Color)})]
[GlyphNode("UI/TextGenerationSettings/Color", xPos:100, yPos:100, dataPlugs:0, dataSockets:8, execSockets:0, execPlugs:20, nodeOptions:0, styleFlag:false, showPaths:false, showExposedProperties:false, showSynopsys:true, bbTags:null, functionSignature:"Color_Set")]
public class GlyphTextGenerationSettingsColor : GlyphOp {

    public UnityEngine.TextGenerationSettings _refTarget;
    [GlyphDataSocket(dataType:typeof(UnityEngine.TextGenerationSettings), makeOutput:true, label:"TextGenerationSettings", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(UnityEngine.TextGenerationSettings), "ResultGetData", true, "TextGenerationSettings")]
    public GlyphDataPlug result;

    // Stays default(Color), with every channel and alpha 0, on a fresh node whose colorSocket was
    // never active. That value is then written into the copy.
    public UnityEngine.Color local_color;
    [GlyphDataSocket(dataType:typeof(UnityEngine.Color), makeOutput:true, label:"color", socketItemVariable:"local_color", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:false)]
    public GlyphDataSocket colorSocket;

    
    public override GlyphExecutionPlug[] Execute(object addl = null) {  
        

        if(!(_refTargetSocket.isItemActive))
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }

        // The copy is taken before the color is set, so a change here never reaches the node that
        // supplied the settings.
        _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();
        if(colorSocket.isItemActive)
        {
            local_color = colorSocket.GetData<UnityEngine.Color>();
        }/*else colorSocket is not active, and no default value is declared*/


        _refTarget.color = local_color;
        

        return base.Execute(addl);
    }

    public override string GetTooltip() {
        return "color\r\n\r\nThe base color for the text generation.\r\n\r\n";
    }

} /*GlyphTextGenerationSettingsColor*/

/* GlyphTextGenerationSettingsFontSize_Get*/
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.TextGenerationSettings)})]
[GlyphSupportsSocket(new Type[]{typeof(int)})]
[GlyphNode("UI/TextGenerationSettings/FontSize", xPos:100, yPos:100, dataPlugs:0, dataSockets:8, execSockets:0, execPlugs:20, nodeOptions:0, styleFlag:false, showPaths:false, showExposedProperties:false, showSynopsys:true, bbTags:null, functionSignature:"FontSize_Get")]
public class GlyphTextGenerationSettingsFontSize_Get : GlyphNoOp {

    public UnityEngine.TextGenerationSettings _refTarget;
    [GlyphDataSocket(dataType:typeof(UnityEngine.TextGenerationSettings), makeOutput:true, label:"TextGenerationSettings", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(dataType:typeof(int), dataGetMethod:"fontSize_GetData", makeInput:true, label:"fontSize", plugItemFormIndex:0, referenceGroup:false, referenceGroupItem:false)]
    public GlyphDataPlug fontSizePlug;

    // Fetches the settings on every read, so two reads with a changed upstream value can return
    // different sizes.
    public object fontSize_GetData()
    {
        if(!(_refTargetSocket.isItemActive))
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }

        _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();

        return _refTarget.fontSize;
    }

    public override string GetTooltip() {
        return "fontSize\r\n\r\nFont size.\r\n\r\n";
    }

} /*GlyphTextGenerationSettingsFontSize_Get*/

/* GlyphTextGenerationSettingsFontSize*/
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.TextGenerationSettings),typeof(int)})]
[GlyphNode("UI/TextGenerationSettings/FontSize", xPos:100, yPos:100, dataPlugs:0, dataSockets:8, execSockets:0, execPlugs:20, nodeOptions:0, styleFlag:false, showPaths:false, showExposedProperties:false, showSynopsys:true, bbTags:null, functionSignature:"FontSize_Set")]
public class GlyphTextGenerationSettingsFontSize : GlyphOp {

    public UnityEngine.TextGenerationSettings _refTarget;
    [GlyphDataSocket(dataType:typeof(UnityEngine.TextGenerationSettings), makeOutput:true, label:"TextGenerationSettings", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(UnityEngine.TextGenerationSettings), "ResultGetData", true, "TextGenerationSettings")]
    public GlyphDataPlug result;

    // Copied into fontSize as given, whatever its sign or size. It stays 0 on a fresh node whose
    // socket was never active.
    public int local_fontSize;
    [GlyphDataSocket(dataType:typeof(int), makeOutput:true, label:"fontSize", socketItemVariable:"local_fontSize", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:false)]
    public GlyphDataSocket fontSizeSocket;

    
    public override GlyphExecutionPlug[] Execute(object addl = null) {  
        

        if(!(_refTargetSocket.isItemActive))
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }

        _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();
        if(fontSizeSocket.isItemActive)
        {
            local_fontSize = fontSizeSocket.GetData<int>();
        }/*else fontSizeSocket is not active, and no default value is declared*/


        // Only the copy's fontSize changes. Example: incoming fontSize 12 with a socket carrying
        // 20 gives a ResultGetData value of 20, while the upstream settings still report 12.
        _refTarget.fontSize = local_fontSize;
        

        return base.Execute(addl);
    }

    public override string GetTooltip() {
        return "fontSize\r\n\r\nFont size.\r\n\r\n";
    }

} /*GlyphTextGenerationSettingsFontSize*/

/* GlyphTextGenerationSettingsFontStyle_Get*/
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.TextGenerationSettings)})]
[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.FontStyle)})]
[GlyphNode("UI/TextGenerationSettings/FontStyle", xPos:100, yPos:100, dataPlugs:0, dataSockets:8, execSockets:0, execPlugs:20, nodeOptions:0, styleFlag:false, showPaths:false, showExposedProperties:false, showSynopsys:true, bbTags:null, functionSignature:"FontStyle_Get")]
public class GlyphTextGenerationSettingsFontStyle_Get : GlyphNoOp {

    public UnityEngine.TextGenerationSettings _refTarget;
    [GlyphDataSocket(dataType:typeof(UnityEngine.TextGenerationSettings), makeOutput:true, label:"TextGenerationSettings", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(dataType:typeof(UnityEngine.FontStyle), dataGetMethod:"fontStyle_GetData", makeInput:true, label:"fontStyle", plugItemFormIndex:0, referenceGroup:false, referenceGroupItem:false)]
    public GlyphDataPlug fontStylePlug;

    public object fontStyle_GetData()
    {
        if(!(_refTargetSocket.isItemActive))
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }

        _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();

        // Returned as a boxed FontStyle enum; consumers unbox it as UnityEngine.FontStyle.
        return _refTarget.fontStyle;
    }

    public override string GetTooltip() {
        return "fontStyle\r\n\r\nFont style.\r\n\r\n";
    }

} /*GlyphTextGenerationSettingsFontStyle_Get*/

/* GlyphTextGenerationSettingsFontStyle*/
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.TextGenerationSettings),typeof(UnityEngine.FontStyle)})]
[GlyphNode("UI/TextGenerationSettings/FontStyle", xPos:100, yPos:100, dataPlugs:0, dataSockets:8, execSockets:0, execPlugs:20, nodeOptions:0, styleFlag:false, showPaths:false, showExposedProperties:false, showSynopsys:true, bbTags:null, functionSignature:"FontStyle_Set")]
public class GlyphTextGenerationSettingsFontStyle : GlyphOp {

    public UnityEngine.TextGenerationSettings _refTarget;
    [GlyphDataSocket(dataType:typeof(UnityEngine.TextGenerationSettings), makeOutput:true, label:"TextGenerationSettings", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(UnityEngine.TextGenerationSettings), "ResultGetData", true, "TextGenerationSettings")]
    public GlyphDataPlug result;

    // Stays default(FontStyle) until fontStyleSocket is active at least once. Afterwards it keeps
    // the last value received.
    public UnityEngine.FontStyle local_fontStyle;
    [GlyphDataSocket(dataType:typeof(UnityEngine.FontStyle), makeOutput:true, label:"fontStyle", socketItemVariable:"local_fontStyle", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:false)]
    public GlyphDataSocket fontStyleSocket;

    
    public override GlyphExecutionPlug[] Execute(object addl = null) {  
        

        if(!(_refTargetSocket.isItemActive))
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }

        _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();
        if(fontStyleSocket.isItemActive)
        {
            local_fontStyle = fontStyleSocket.GetData<UnityEngine.FontStyle>();
        }/*else fontStyleSocket is not active, and no default value is declared*/


        // Sets only the copy's fontStyle; alignByGeometry, color, font and fontSize carry over
        // from the incoming settings.
        _refTarget.fontStyle = local_fontStyle;
        

        return base.Execute(addl);
    }

    public override string GetTooltip() {
        return "fontStyle\r\n\r\nFont style.\r\n\r\n";
    }

} /*GlyphTextGenerationSettingsFontStyle*/

/* GlyphTextGenerationSettingsFont_Get*/
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.TextGenerationSettings)})]
[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Font)})]
[GlyphNode("UI/TextGenerationSettings/Font", xPos:100, yPos:100, dataPlugs:0, dataSockets:8, execSockets:0, execPlugs:20, nodeOptions:0, styleFlag:false, showPaths:false, showExposedProperties:false, showSynopsys:true, bbTags:null, functionSignature:"Font_Get")]
public class GlyphTextGenerationSettingsFont_Get : GlyphNoOp {

    public UnityEngine.TextGenerationSettings _refTarget;
    [GlyphDataSocket(dataType:typeof(UnityEngine.TextGenerationSettings), makeOutput:true, label:"TextGenerationSettings", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(dataType:typeof(UnityEngine.Font), dataGetMethod:"font_GetData", makeInput:true, label:"font", plugItemFormIndex:0, referenceGroup:false, referenceGroupItem:false)]
    public GlyphDataPlug fontPlug;

    public object font_GetData()
    {
        if(!(_refTargetSocket.isItemActive))
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }

        _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();

        // Font is a class, so this returns the very Font object the settings reference. It is null
        // when the incoming settings carry no font, such as default(TextGenerationSettings).
        return _refTarget.font;
    }

    public override string GetTooltip() {
        return "font\r\n\r\nFont to use for generation.\r\n\r\n";
    }

} /*GlyphTextGenerationSettingsFont_Get*/

/* GlyphTextGenerationSettingsFont*/
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.TextGenerationSettings),typeof(UnityEngine.Font)})]
[GlyphNode("UI/TextGenerationSettings/Font", xPos:100, yPos:100, dataPlugs:0, dataSockets:8, execSockets:0, execPlugs:20, nodeOptions:0, styleFlag:false, showPaths:false, showExposedProperties:false, showSynopsys:true, bbTags:null, functionSignature:"Font_Set")]
public class GlyphTextGenerationSettingsFont : GlyphOp {

    public UnityEngine.TextGenerationSettings _refTarget;
    [GlyphDataSocket(dataType:typeof(UnityEngine.TextGenerationSettings), makeOutput:true, label:"TextGenerationSettings", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(UnityEngine.TextGenerationSettings), "ResultGetData", true, "TextGenerationSettings")]
    public GlyphDataPlug result;

    // Holds the last Font received from fontSocket, or null on a fresh node. Like local_material
    // in the font file, its socket names no socketItemVariable.
    public UnityEngine.Font local_font;

    [GlyphDataSocket(dataType:typeof(UnityEngine.Font), makeOutput:true, label:"font", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true)]
    public GlyphDataSocket fontSocket;

    
    public override GlyphExecutionPlug[] Execute(object addl = null) {  
        

        if(!(_refTargetSocket.isItemActive))
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }

        _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();
        if(fontSocket.isItemActive)
        {
            local_font = fontSocket.GetData<UnityEngine.Font>();
        }


        // Changes only which Font the copy refers to; the Font object itself is not modified.
        // GlyphFontMaterial, by contrast, writes into the Font.
        _refTarget.font = local_font;
        

        return base.Execute(addl);
    }

    public override string GetTooltip() {
        return "font\r\n\r\nFont to use for generation.\r\n\r\n";
    }

} /*GlyphTextGenerationSettingsFont*/

/* GlyphTextGenerationSettingsGenerateOutOfBounds_Get*/
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.TextGenerationSettings)})]
[GlyphSupportsSocket(new Type[]{typeof(bool)})]
[GlyphNode("UI/TextGenerationSettings/GenerateOutOfBounds", xPos:100, yPos:100, dataPlugs:0, dataSockets:8, execSockets:0, execPlugs:20, nodeOptions:0, styleFlag:false, showPaths:false, showExposedProperties:false, showSynopsys:true, bbTags:null, functionSignature:"GenerateOutOfBounds_Get")]
public class GlyphTextGenerationSettingsGenerateOutOfBounds_Get : GlyphNoOp {

    public UnityEngine.TextGenerationSettings _refTarget;
    [GlyphDataSocket(dataType:typeof(UnityEngine.TextGenerationSettings), makeOutput:true, label:"TextGenerationSettings", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(dataType:typeof(bool), dataGetMethod:"generateOutOfBounds_GetData", makeInput:true, label:"generateOutOfBounds", plugItemFormIndex:0, referenceGroup:false, referenceGroupItem:false)]
    public GlyphDataPlug generateOutOfBoundsPlug;

    // Another read-on-demand getter. The settings copy is taken when the plug is read, with no
    // Execute step in between.
    public object generateOutOfBounds_GetData()
    {
        if(!(_refTargetSocket.isItemActive))
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }

        _refTarget = _refTargetSocket.GetData<UnityEngine.TextGenerationSettings>();

        // Boxed bool taken from the same copy made two lines above.
        return _refTarget.generateOutOfBounds;
    }

    public override string GetTooltip() {
        // Tooltip text made of a heading and a description, separated by \r\n\r\n in the same
        // layout as the other getters.
        return "generateOutOfBounds\r\n\r\nContinue to generate characters even if the text runs out of bounds.\r\n\r\n";
    }

} /*GlyphTextGenerationSettingsGenerateOutOfBounds_Get*/
} //namespace MiveRel.GlyphHammer
