/*
 * Turns members of UnityEngine.Font into graph nodes, one class per Unity method or property.
 * GlyphOp classes do their work in Execute. Each one reads the Font from _refTargetSocket,
 * throwing GlyphInvalidDataException if that socket is inactive, then copies every active argument
 * socket into its local_ field. It then calls Unity, stores any result in a field and returns
 * base.Execute. Output plugs only hand back those stored fields, so a downstream read sees the
 * result of the most recent Execute. GlyphNoOp classes have no Execute; they read the socket and
 * the Font at the moment their plug's getter is called.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer; 

namespace MiveRel.GlyphHammer {
/* GlyphFontGetCharacterInfo_1*/
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Font),typeof(char),typeof(int)})]
[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.CharacterInfo), typeof(bool)})]
[GlyphNode("UI/Font/GetCharacterInfo", xPos:100, yPos:100, dataPlugs:0, dataSockets:8, execSockets:0, execPlugs:20, nodeOptions:0, styleFlag:false, showPaths:false, showExposedProperties:false, showSynopsys:true, bbTags:null, functionSignature:"GetCharacterInfo (ch, info, size)")]
public class GlyphFontGetCharacterInfo_1 : GlyphOp {

    // Refilled from _refTargetSocket on every Execute. Font is a reference type, so the call below
    // acts on the shared font object rather than a copy.
    public UnityEngine.Font _refTarget;
    // This is the only socket in the class flagged hasPriority. It is also the only one whose
    // inactivity aborts Execute with an exception instead of being skipped.
    [GlyphDataSocket(dataType:typeof(UnityEngine.Font), makeOutput:true, label:"Font", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:true)]
    public GlyphDataSocket _refTargetSocket;

    // Overwritten only when chSocket is active. An inactive socket reuses the char from the
    // previous run, or '\0' on a fresh node. socketItemVariable holds this field's name as a
    // string, so renaming the field means updating that string too.
    public char local_ch;
    [GlyphDataSocket(dataType:typeof(char), makeOutput:true, label:"ch", socketItemVariable:"local_ch", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:false)]
    public GlyphDataSocket chSocket;
 
    // Stays 0 on a fresh node whose sizeSocket was never active. The tooltip text below states
    // that 0 selects the font's default size.
    public int local_size;
    [GlyphDataSocket(dataType:typeof(int), makeOutput:true, label:"size", socketItemVariable:"local_size", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:false)]
    public GlyphDataSocket sizeSocket;
 
    // Written through the out argument on each Execute and read back by infoGetData. CharacterInfo
    // is a struct, so every read hands out a boxed copy, not a live view.
    public UnityEngine.CharacterInfo infoValue;
    // dataGetMethod names infoGetData as a string, which has to match the method's name exactly.
    [GlyphDataPlug(dataType:typeof(UnityEngine.CharacterInfo), dataGetMethod:"infoGetData", makeInput:true, label:"info", plugItemFormIndex:0, referenceGroup:false, referenceGroupItem:false)]
    public GlyphDataPlug infoPlug;

    // Bool returned by GetCharacterInfo, published through ResultGetData so the graph can branch
    // on whether Unity had info for the character.
    public bool retValue;
    [GlyphDataPlug(dataType:typeof(bool), dataGetMethod:"ResultGetData", makeInput:true, label:"Boolean", plugItemFormIndex:0, referenceGroup:false, referenceGroupItem:false)]
    public GlyphDataPlug result;

    // The Font is checked before any argument socket is read, so a missing Font throws with the
    // local_ fields left untouched. Example: on a fresh node with ch active carrying 'A' and size
    // inactive, the call made is GetCharacterInfo('A', out infoValue, 0).
    public override GlyphExecutionPlug[] Execute(object addl = null) {  
        

        if(!(_refTargetSocket.isItemActive))
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }

        _refTarget = _refTargetSocket.GetData<UnityEngine.Font>();
        if(chSocket.isItemActive)
        {
            local_ch = chSocket.GetData<char>();
        }/*else chSocket is not active, and no default value is declared*/

        if(sizeSocket.isItemActive)
        {
            local_size = sizeSocket.GetData<int>();
        }/*else sizeSocket is not active, and no default value is declared*/


        // Both outputs are refreshed by this single call. Until the next Execute, the two plugs
        // keep returning these values.
        retValue = _refTarget.GetCharacterInfo(local_ch, out infoValue, local_size);
        

        // base.Execute runs only after both outputs are stored. This means whatever it triggers
        // already sees the fresh infoValue and retValue.
        return base.Execute(addl);
    }

    //infoGetData_1 (void):[CharacterInfo]
    public object infoGetData()
    {
        // Snapshot from the last Execute, boxed to object. It is default(CharacterInfo) if Execute
        // has never run.
        return infoValue;
    }

    //ResultGetData_1 (void):[Boolean]
    public object ResultGetData()
    {
        return retValue;
    }

    public override string GetTooltip() {
        return "Bool Font.GetCharacterInfo(Char ch, CharacterInfo& info, Int size)\r\n\r\nGet rendering info for a specific character.\r\n\r\nchThe character you need rendering information for.\r\ninfoReturns the CharacterInfo struct with the rendering information for the character (if available).\r\nsizeThe size of the character (default value of zero will use font default size).\r\nstyleThe style of the character.\r\n";
    }

} /*GlyphFontGetCharacterInfo_1*/

/* GlyphFontGetCharacterInfo_2*/
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Font),typeof(char)})]
[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.CharacterInfo), typeof(bool)})]
[GlyphNode("UI/Font/GetCharacterInfo", xPos:100, yPos:100, dataPlugs:0, dataSockets:8, execSockets:0, execPlugs:20, nodeOptions:0, styleFlag:false, showPaths:false, showExposedProperties:false, showSynopsys:true, bbTags:null, functionSignature:"GetCharacterInfo (ch, info)")]
public class GlyphFontGetCharacterInfo_2 : GlyphOp {

    // Shares the menu path UI/Font/GetCharacterInfo with GlyphFontGetCharacterInfo_1. The node
    // attributes differ in functionSignature, and this class has no size socket.
    public UnityEngine.Font _refTarget;
    [GlyphDataSocket(dataType:typeof(UnityEngine.Font), makeOutput:true, label:"Font", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:true)]
    public GlyphDataSocket _refTargetSocket;

    public char local_ch;
    [GlyphDataSocket(dataType:typeof(char), makeOutput:true, label:"ch", socketItemVariable:"local_ch", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:false)]
    public GlyphDataSocket chSocket;
 
    public UnityEngine.CharacterInfo infoValue;
    [GlyphDataPlug(dataType:typeof(UnityEngine.CharacterInfo), dataGetMethod:"infoGetData", makeInput:true, label:"info", plugItemFormIndex:0, referenceGroup:false, referenceGroupItem:false)]
    public GlyphDataPlug infoPlug;

    public bool retValue;
    [GlyphDataPlug(dataType:typeof(bool), dataGetMethod:"ResultGetData", makeInput:true, label:"Boolean", plugItemFormIndex:0, referenceGroup:false, referenceGroupItem:false)]
    public GlyphDataPlug result;

    public override GlyphExecutionPlug[] Execute(object addl = null) {  
        

        if(!(_refTargetSocket.isItemActive))
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }

        _refTarget = _refTargetSocket.GetData<UnityEngine.Font>();
        if(chSocket.isItemActive)
        {
            local_ch = chSocket.GetData<char>();
        }/*else chSocket is not active, and no default value is declared*/


        // Two-argument overload: no size is passed, so the node's inputs are only the Font and
        // local_ch.
        retValue = _refTarget.GetCharacterInfo(local_ch, out infoValue);
        

        return base.Execute(addl);
    }

    //infoGetData_1 (void):[CharacterInfo]
    public object infoGetData()
    {
        return infoValue;
    }

    //ResultGetData_1 (void):[Boolean]
    public object ResultGetData()
    {
        return retValue;
    }

    public override string GetTooltip() {
        return "Bool Font.GetCharacterInfo(Char ch, CharacterInfo& info)\r\n\r\nGet rendering info for a specific character.\r\n\r\nchThe character you need rendering information for.\r\ninfoReturns the CharacterInfo struct with the rendering information for the character (if available).\r\nsizeThe size of the character (default value of zero will use font default size).\r\nstyleThe style of the character.\r\n";
    }

} /*GlyphFontGetCharacterInfo_2*/

/* GlyphFontGetMaxVertsForString*/
[GlyphSupportsPlug(new Type[]{typeof(string)})]
[GlyphSupportsSocket(new Type[]{typeof(int)})]
[GlyphNode("UI/Font/GetMaxVertsForString", xPos:100, yPos:100, dataPlugs:0, dataSockets:8, execSockets:0, execPlugs:20, nodeOptions:0, styleFlag:false, showPaths:false, showExposedProperties:false, showSynopsys:true, bbTags:null, functionSignature:"GetMaxVertsForString (str)")]
public class GlyphFontGetMaxVertsForString : GlyphOp {

 
 
    // Argument for the static Font.GetMaxVertsForString. The class has no Font socket because the
    // call needs no instance. An inactive strSocket leaves the string from the previous run.
    public string local_str;
    [GlyphDataSocket(dataType:typeof(string), makeOutput:true, label:"str", socketItemVariable:"local_str", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:false)]
    public GlyphDataSocket strSocket;
 
    public int retValue;
    [GlyphDataPlug(dataType:typeof(int), dataGetMethod:"ResultGetData", makeInput:true, label:"Int32", plugItemFormIndex:0, referenceGroup:false, referenceGroupItem:false)]
    public GlyphDataPlug result;

    public override GlyphExecutionPlug[] Execute(object addl = null) {  
        

        if(strSocket.isItemActive)
        {
            local_str = strSocket.GetData<string>();
        }/*else strSocket is not active, and no default value is declared*/


        // Static call, so this node has no socket whose absence makes Execute throw.
        retValue = UnityEngine.Font.GetMaxVertsForString(local_str);
        

        return base.Execute(addl);
    }

    //ResultGetData_1 (void):[Int32]
    public object ResultGetData()
    {
        return retValue;
    }

    public override string GetTooltip() {
        return "Int Font.GetMaxVertsForString(String str)\r\n\r\nReturns the maximum number of verts that the text generator may return for a given string.\r\n\r\nstrInput string.\r\n";
    }

} /*GlyphFontGetMaxVertsForString*/

/* GlyphFontGetOSInstalledFontNames*/
[GlyphSupportsSocket(new Type[]{typeof(string)})]
[GlyphNode("UI/Font/GetOSInstalledFontNames", xPos:100, yPos:100, dataPlugs:0, dataSockets:8, execSockets:0, execPlugs:20, nodeOptions:0, styleFlag:false, showPaths:false, showExposedProperties:false, showSynopsys:true, bbTags:null, functionSignature:"GetOSInstalledFontNames ()")]
public class GlyphFontGetOSInstalledFontNames : GlyphOp {

   
    // Filled afresh on each Execute. This is the only plug in the file flagged
    // referenceGroup:true. The plug returns this same array object, so a change made through one
    // reader is seen by every other reader until the next Execute.
    public string[] retValue;
    [GlyphDataPlug(dataType:typeof(string[]), dataGetMethod:"ResultGetData", makeInput:true, label:"String", plugItemFormIndex:0, referenceGroup:true, referenceGroupItem:false)]
    public GlyphDataPlug result;

    public override GlyphExecutionPlug[] Execute(object addl = null) {  
        

        retValue = UnityEngine.Font.GetOSInstalledFontNames();
        

        return base.Execute(addl);
    }

    //ResultGetData_1 (void):[String]
    public object ResultGetData()
    {
        return retValue;
    }

    public override string GetTooltip() {
        return "String[] Font.GetOSInstalledFontNames()\r\n\r\nGet names of fonts installed on the machine.\r\n\r\nAn array of the names of all fonts installed on the machine.\r\n";
    }

} /*GlyphFontGetOSInstalledFontNames*/

/* GlyphFontHasCharacter*/
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Font),typeof(char)})]
[GlyphSupportsSocket(new Type[]{typeof(bool)})]
[GlyphNode("UI/Font/HasCharacter", xPos:100, yPos:100, dataPlugs:0, dataSockets:8, execSockets:0, execPlugs:20, nodeOptions:0, styleFlag:false, showPaths:false, showExposedProperties:false, showSynopsys:true, bbTags:null, functionSignature:"HasCharacter (c)")]
public class GlyphFontHasCharacter : GlyphOp {

    public UnityEngine.Font _refTarget;
    [GlyphDataSocket(dataType:typeof(UnityEngine.Font), makeOutput:true, label:"Font", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:true)]
    public GlyphDataSocket _refTargetSocket;

    public char local_c;
    [GlyphDataSocket(dataType:typeof(char), makeOutput:true, label:"c", socketItemVariable:"local_c", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:false)]
    public GlyphDataSocket cSocket;
 
    public bool retValue;
    [GlyphDataPlug(dataType:typeof(bool), dataGetMethod:"ResultGetData", makeInput:true, label:"Boolean", plugItemFormIndex:0, referenceGroup:false, referenceGroupItem:false)]
    public GlyphDataPlug result;

    // Same Font-first check as the other GlyphOp nodes. HasCharacter then tests local_c, which is
    // '\0' on a fresh node whose cSocket was never active.
    public override GlyphExecutionPlug[] Execute(object addl = null) {  
        

        if(!(_refTargetSocket.isItemActive))
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }

        _refTarget = _refTargetSocket.GetData<UnityEngine.Font>();
        if(cSocket.isItemActive)
        {
            local_c = cSocket.GetData<char>();
        }/*else cSocket is not active, and no default value is declared*/


        retValue = _refTarget.HasCharacter(local_c);
        

        return base.Execute(addl);
    }

    //ResultGetData_1 (void):[Boolean]
    public object ResultGetData()
    {
        return retValue;
    }

    public override string GetTooltip() {
        return "Bool Font.HasCharacter(Char c)\r\n\r\nDoes this font have a specific character?\r\n\r\ncThe character to check for.\r\nWhether or not the font has the character specified.\r\n";
    }

} /*GlyphFontHasCharacter*/

/* GlyphFontLineHeight_Get*/
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Font)})]
[GlyphSupportsSocket(new Type[]{typeof(int)})]
[GlyphNode("UI/Font/LineHeight", xPos:100, yPos:100, dataPlugs:0, dataSockets:8, execSockets:0, execPlugs:20, nodeOptions:0, styleFlag:false, showPaths:false, showExposedProperties:false, showSynopsys:true, bbTags:null, functionSignature:"LineHeight_Get")]
public class GlyphFontLineHeight_Get : GlyphNoOp {

    // Written as a side effect of each lineHeight_GetData call. It holds the Font seen on the
    // latest read.
    public UnityEngine.Font _refTarget;
    [GlyphDataSocket(dataType:typeof(UnityEngine.Font), makeOutput:true, label:"Font", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(dataType:typeof(int), dataGetMethod:"lineHeight_GetData", makeInput:true, label:"lineHeight", plugItemFormIndex:0, referenceGroup:false, referenceGroupItem:false)]
    public GlyphDataPlug lineHeightPlug;

    // There is no Execute here: each read of lineHeightPlug fetches the Font again. The value
    // therefore reflects the socket at read time, and an inactive socket throws during the read
    // itself.
    public object lineHeight_GetData()
    {
        if(!(_refTargetSocket.isItemActive))
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }

        _refTarget = _refTargetSocket.GetData<UnityEngine.Font>();

        // lineHeight is an int, boxed to object for the plug.
        return _refTarget.lineHeight;
    }

    public override string GetTooltip() {
        return "lineHeight\r\n\r\nThe line height of the font.\r\n\r\n";
    }

} /*GlyphFontLineHeight_Get*/

/* GlyphFontMaterial_Get*/
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Font)})]
[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Material)})]
[GlyphNode("UI/Font/Material", xPos:100, yPos:100, dataPlugs:0, dataSockets:8, execSockets:0, execPlugs:20, nodeOptions:0, styleFlag:false, showPaths:false, showExposedProperties:false, showSynopsys:true, bbTags:null, functionSignature:"Material_Get")]
public class GlyphFontMaterial_Get : GlyphNoOp {

    // Set from _refTargetSocket inside material_GetData, once per read of materialPlug.
    public UnityEngine.Font _refTarget;
    [GlyphDataSocket(dataType:typeof(UnityEngine.Font), makeOutput:true, label:"Font", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(dataType:typeof(UnityEngine.Material), dataGetMethod:"material_GetData", makeInput:true, label:"material", plugItemFormIndex:0, referenceGroup:false, referenceGroupItem:false)]
    public GlyphDataPlug materialPlug;

    public object material_GetData()
    {
        if(!(_refTargetSocket.isItemActive))
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }

        _refTarget = _refTargetSocket.GetData<UnityEngine.Font>();

        // Returns the Font's own material reference. Changes a downstream node makes to that
        // Material object are shared with everything else that uses it.
        return _refTarget.material;
    }

    public override string GetTooltip() {
        return "material\r\n\r\nThe material used for the font display.\r\n\r\n";
    }

} /*GlyphFontMaterial_Get*/

/* GlyphFontMaterial*/
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Font),typeof(UnityEngine.Material)})]
[GlyphNode("UI/Font/Material", xPos:100, yPos:100, dataPlugs:0, dataSockets:8, execSockets:0, execPlugs:20, nodeOptions:0, styleFlag:false, showPaths:false, showExposedProperties:false, showSynopsys:true, bbTags:null, functionSignature:"Material_Set")]
public class GlyphFontMaterial : GlyphOp {

    // Setter paired with GlyphFontMaterial_Get under the same UI/Font/Material path, marked by
    // functionSignature Material_Set. It has no output plug.
    public UnityEngine.Font _refTarget;
    [GlyphDataSocket(dataType:typeof(UnityEngine.Font), makeOutput:true, label:"Font", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:true)]
    public GlyphDataSocket _refTargetSocket;

    public UnityEngine.Material local_material;

    // Unlike the argument sockets in the other classes, this socket carries no socketItemVariable
    // or hasPriority entry.
    [GlyphDataSocket(dataType:typeof(UnityEngine.Material), makeOutput:true, label:"material", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true)]
    public GlyphDataSocket materialSocket;

    
    // Assigns to the Font object itself, so every user of that font sees the new material. With
    // materialSocket inactive, the material held from the previous run is assigned, or null on a
    // fresh node.
    public override GlyphExecutionPlug[] Execute(object addl = null) {  
        

        if(!(_refTargetSocket.isItemActive))
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }

        _refTarget = _refTargetSocket.GetData<UnityEngine.Font>();
        if(materialSocket.isItemActive)
        {
            local_material = materialSocket.GetData<UnityEngine.Material>();
        }


        _refTarget.material = local_material;
        

        return base.Execute(addl);
    }

    public override string GetTooltip() {
        return "material\r\n\r\nThe material used for the font display.\r\n\r\n";
    }

} /*GlyphFontMaterial*/

/* GlyphFontRequestCharactersInTexture*/
[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Font),typeof(string),typeof(int),typeof(UnityEngine.FontStyle)})]
[GlyphNode("UI/Font/RequestCharactersInTexture", xPos:100, yPos:100, dataPlugs:0, dataSockets:8, execSockets:0, execPlugs:20, nodeOptions:0, styleFlag:false, showPaths:false, showExposedProperties:false, showSynopsys:true, bbTags:null, functionSignature:"RequestCharactersInTexture (characters, size, style)")]
public class GlyphFontRequestCharactersInTexture : GlyphOp {

    public UnityEngine.Font _refTarget;
    [GlyphDataSocket(dataType:typeof(UnityEngine.Font), makeOutput:true, label:"Font", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:true)]
    public GlyphDataSocket _refTargetSocket;

    public string local_characters;
    [GlyphDataSocket(dataType:typeof(string), makeOutput:true, label:"characters", socketItemVariable:"local_characters", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:false)]
    public GlyphDataSocket charactersSocket;
 
    public int local_size;
    [GlyphDataSocket(dataType:typeof(int), makeOutput:true, label:"size", socketItemVariable:"local_size", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:false)]
    public GlyphDataSocket sizeSocket;
 
    public UnityEngine.FontStyle local_style;
    [GlyphDataSocket(dataType:typeof(UnityEngine.FontStyle), makeOutput:true, label:"style", socketItemVariable:"local_style", socketItemFormIndex:0, referenceGroup:false, referenceGroupItem:true, hasPriority:false)]
    public GlyphDataSocket styleSocket;
    

    
    // Each of the three argument sockets is optional and keeps its last value when inactive. On a
    // fresh node those values are a null string, size 0 and default(FontStyle).
    public override GlyphExecutionPlug[] Execute(object addl = null) {  
        

        if(!(_refTargetSocket.isItemActive))
        {
            throw new GlyphInvalidDataException(_refTargetSocket);
        }

        _refTarget = _refTargetSocket.GetData<UnityEngine.Font>();
        if(charactersSocket.isItemActive)
        {
            local_characters = charactersSocket.GetData<string>();
        }/*else charactersSocket is not active, and no default value is declared*/

        if(sizeSocket.isItemActive)
        {
            local_size = sizeSocket.GetData<int>();
        }/*else sizeSocket is not active, and no default value is declared*/

        if(styleSocket.isItemActive)
        {
            local_style = styleSocket.GetData<UnityEngine.FontStyle>();
        }/*else styleSocket is not active, and no default value is declared*/


        // There is no output plug; the only effect lands on the Font's texture. A node that
        // renders with this Font has to execute after this one to see the requested characters.
        _refTarget.RequestCharactersInTexture(local_characters, local_size, local_style);
        

        return base.Execute(addl);
    }

    public override string GetTooltip() {
        return "Void Font.RequestCharactersInTexture(String characters, Int size, FontStyle style)\r\n\r\nRequest characters to be added to the font texture (dynamic fonts only).\r\n\r\ncharactersThe characters which are needed to be in the font texture.\r\nsizeThe size of the requested characters (the default value of zero will use the font's default size).\r\nstyleThe style of the requested characters.\r\n";
    }

} /*GlyphFontRequestCharactersInTexture*/
} //namespace MiveRel.GlyphHammer
