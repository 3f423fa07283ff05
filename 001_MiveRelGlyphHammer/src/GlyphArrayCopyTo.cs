/*
 * Copies the array arriving on the "src" socket into a newly allocated array and offers that copy
 * on the "dest" plug. Execute builds resultArray, and GetElement, the method the plug attribute
 * names, returns whatever the last Execute stored. Reading the plug before any execution therefore
 * yields null.
 */
using System;
using System.Collections.Generic;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute( "Array/Copy To", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null )]
	public class GlyphArrayCopyTo : GlyphOp
	{
		[GlyphDataSocketAttribute( typeof( object ), true, dataName = "src",  isArrayConnector = true )]
		public GlyphDataSocket arraySocket;
		
		public Array resultArray;
		
		[GlyphDataPlugAttribute( typeof( object ), "GetElement", dataName = "dest", isArrayConnector = true )]
		public GlyphDataPlug arrayPlug;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( !arraySocket.isItemActive )
			{
				throw new GlyphInvalidDataException( arraySocket );
			}
			Array source = arraySocket.GetData<Array>();
			// A null source leaves resultArray at its previous value instead of clearing it, and
			// execution still continues through the base plugs.
			if( source != null )
			{
				resultArray = Array.CreateInstance( arraySocket.type, source.Length );
				source.CopyTo( resultArray, 0 ); 
			}
			return base.Execute( addl );
		}
		
		public object GetElement()
		{
			return resultArray;
		}
		
		public override string GetDocumentationURL()
		{
			return "http://docs.example/docs/glyph-compendium/";
		}
		
		public override string GetTooltip()
		{
			return "//Adds an element to an existing array.\r\n\r\n//This example is for a string array, change int to your variable type\r\nstring ArrayGetElementAtIndexs(List<string> array, int index)\r\n{\r\n    if(index < array.Length)\r\n    {\r\n       return array[index];  \r\n    }\r\n    else\r\n       return null;      \r\n}";
		}
	}
}
