using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Font Font.CreateDynamicFontFromOSFont(String fontname, Int size)
    /// 
    /// Creates a Font object which lets you render a font installed on the user machine.
    /// 
    /// fontnameThe name of the OS font to use for this font object.
    /// sizeThe default character size of the generated font.
    /// fontnamesAm array of names of OS fonts to use for this font object. When rendering characters using this font object, the first font which is installed on the machine, which contains the requested character will be used.
    /// The generate Font object.
    /// 
    ///  </summary>
    [GlyphNode("UI/Font/CreateDynamicFontFromOSFont", 100, 100, functionSignature = "CreateDynamicFontFromOSFont (fontname, size)")]
    [GlyphSupportsPlug(typeof(string), typeof(int))]
    [GlyphSupportsSocket(typeof(Font))]
    public class GlyphFontCreateDynamicFontFromOSFont : GlyphOp
    {

        public string local_fontname;
        [GlyphDataSocket(typeof(string), localVariable = "local_fontname", label = "fontname")]
        public GlyphDataSocket fontnameSocket;

        
        public int local_size;
        [GlyphDataSocket(typeof(int), localVariable = "local_size", label = "size")]
        public GlyphDataSocket sizeSocket;

        
        public Font retValue;
        [GlyphDataPlug(typeof(Font), nameProvider = "ResultGetData")]
        public GlyphDataPlug result;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            
            // An unconnected fontname keeps the previous local_fontname, null before any input,
            // which is then passed on unchanged.
            if (fontnameSocket.isItemActive){
                 
                    local_fontname = fontnameSocket.GetData<string>();
                
            }
            
            // An unconnected size keeps the last size given, 0 until one is supplied.
            if (sizeSocket.isItemActive){
                 
                    local_size = sizeSocket.GetData<int>();
                
            }


            // A new Font is created on every execution. The result plug returns only the most
            // recent one.
            retValue = Font.CreateDynamicFontFromOSFont (local_fontname, local_size) ;
            return base.Execute (addl);
        }

        // Returns the font from the last execution, or null if the node has not run yet.
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Font Font.CreateDynamicFontFromOSFont(String fontname, Int size)\r\n\r\nCreates a Font object which lets you render a font installed on the user machine.\r\n\r\nfontnameThe name of the OS font to use for this font object.\r\nsizeThe default character size of the generated font.\r\nfontnamesAm array of names of OS fonts to use for this font object. When rendering characters using this font object, the first font which is installed on the machine, which contains the requested character will be used.\r\nThe generate Font object.\r\n";
        }
    }
}
