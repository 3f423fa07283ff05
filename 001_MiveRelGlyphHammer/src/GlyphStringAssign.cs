/*
 * Node that outputs a string. It takes the string from its socket when that socket is active, and
 * otherwise returns the stored field, which keeps the last string read.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	[GlyphSupportsSocket(typeof(System.String))]
	[GlyphSupportsPlug(typeof(System.String))]
	[GlyphNode("Assign/Assign String")]
	public class GlyphStringAssign : GlyphNoOp {
		[GlyphDataPlug(typeof(System.String))]
		public GlyphDataPlug outData;

		/// <summary>
		/// The field has no initializer. Whatever it holds is returned while the socket is
		/// inactive, and a string read once persists afterward.
		/// </summary>
		public string temp;
        [GlyphDataSocket(typeof(string), localDataFieldName = "temp")]
		public GlyphDataSocket stringSocket;

		public override object GetData()
		{
            if (stringSocket.isItemActive) {
                temp = stringSocket.GetData<string>();
            }
			return temp;
		}

		public override string GetDocumentationURL()
		{
			return base.GetDocumentationURL();
		}

		public override string GetTooltip()
		{
			return @"
using UnityEngine;
using System.Collections;

public class ExampleClass : MonoBehaviour 
{
    string newString;
    void Example() 
    {
        newString = ""This is a string"";
        print(newString);
    }
}";
		}
	}
}
