/*
 * Node that outputs a bool. It reads the bool from socket A when that socket is active, and
 * otherwise returns the stored field, which also keeps the last value read.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphSupportsPlug(typeof(bool))]
	[GlyphNode("Assign/Assign Bool")]
	public class GlyphBoolAssign : GlyphNoOp {
		[GlyphDataPlug(typeof(bool), "GetData", true, "bool")]
		public GlyphDataPlug outData;

		public bool temp = false;
		[GlyphDataSocket(typeof(bool), localDataFieldName="temp")]
		public GlyphDataSocket A;

		public override object GetData()
		{
            // An inactive socket leaves temp unchanged, so the node returns the default false or
            // the last bool that was read.
            if (A.isItemActive) {
                temp = A.GetData<bool>();
            }

			return temp;
		}

		public override string GetDocumentationURL()
		{
			return "http://miverel.com/docs/glyph-compendium/";
		}

		public override string GetTooltip()
		{
			return 
@"//Sets a bool variable.

public bool myBool = false;

bool SetBool(bool b)
{
    myBool = b;

    return myBool;
}";
		}
	}
}
