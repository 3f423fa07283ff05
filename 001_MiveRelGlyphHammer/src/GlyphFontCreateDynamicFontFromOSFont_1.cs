using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Font Font.CreateDynamicFontFromOSFont(String[] fontnames, Int size)
    /// 
    /// Creates a Font object which lets you render a font installed on the user machine.
    /// 
    /// fontnameThe name of the OS font to use for this font object.
    /// sizeThe default character size of the generated font.
    /// fontnamesAm array of names of OS fonts to use for this font object. When rendering characters using this font object, the first font which is installed on the machine, which contains the requested character will be used.
    /// The generate Font object.
    /// 
    /// </summary>
    [GlyphNode("UI/Font/CreateDynamicFontFromOSFont", 100, 100, functionSignature = "CreateDynamicFontFromOSFont (fontnames, size)")]
    [GlyphSupportsPlug(typeof(string), typeof(int))]
    [GlyphSupportsSocket(typeof(Font))]
    public class GlyphFontCreateDynamicFontFromOSFont_1 : GlyphOp
    {

        public string[] local_fontnames;
        [GlyphDataSocket(typeof(string[]), localVariable = "", label = "fontnames", isArrayConnector = true)]
        public GlyphDataSocket fontnamesSocket;

        
        public int local_size;
        [GlyphDataSocket(typeof(int), localVariable = "local_size", label = "size")]
        public GlyphDataSocket sizeSocket;

        
        public Font retValue;
        [GlyphDataPlug(typeof(Font), nameProvider = "ResultGetData")]
        public GlyphDataPlug result;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            
            // An unconnected name list keeps the previous local_fontnames, null before any array
            // has been supplied.
            if (fontnamesSocket.isItemActive){
                 
                    local_fontnames = fontnamesSocket.GetData<string[]>();
                
            }
            
            // Without a size input, the last size read is reused, 0 at first.
            if (sizeSocket.isItemActive){
                 
                    local_size = sizeSocket.GetData<int>();
                
            }


            // Each execution builds a new Font from the list. When rendering, the first installed
            // font in the list that has the requested character is used.
            retValue = Font.CreateDynamicFontFromOSFont (local_fontnames, local_size) ;
            return base.Execute (addl);
        }

        // Returns the font from the last execution, or null before the node has run.
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Font Font.CreateDynamicFontFromOSFont(String[] fontnames, Int size)\r\n\r\nCreates a Font object which lets you render a font installed on the user machine.\r\n\r\nfontnameThe name of the OS font to use for this font object.\r\nsizeThe default character size of the generated font.\r\nfontnamesAm array of names of OS fonts to use for this font object. When rendering characters using this font object, the first font which is installed on the machine, which contains the requested character will be used.\r\nThe generate Font object.\r\n";
        }
    }
}
