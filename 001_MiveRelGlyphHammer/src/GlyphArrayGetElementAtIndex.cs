/*
 * Reads one element from the array on the "array" socket and publishes it on the "element" plug.
 * Execute resolves the index, checks it against the array and stores the element in a field.
 * GetElement later returns that stored value, so the plug reflects the last successful execution.
 */
using System;
using System.Collections.Generic;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute( "Array/Get Element At Index", 250, 112, 0, 8, 0, 20, 0, false, false, false, true, null )]
	public class GlyphArrayGetElementAtIndex : GlyphOp
	{
		[GlyphDataSocketAttribute( typeof( object ), true, dataName = "array",  isArrayConnector = true )]
		public GlyphDataSocket arraySocket;
		
		/// <summary>
		/// Inline default used when the index socket is unconnected; a connected socket overwrites
		/// it on every Execute.
		/// </summary>
		public int index;
		[GlyphDataSocketAttribute( typeof( int ), true, dataName = "index", dataVariable = "index" )]
		public GlyphDataSocket indexSocket;
		
		public object element;
		
		[GlyphDataPlugAttribute( typeof( object ), "GetElement", dataName = "element" )]
		public GlyphDataPlug elementPlug;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( !arraySocket.isItemActive )
			{
				throw new GlyphInvalidDataException( arraySocket );
			}
			if( indexSocket.isItemActive )
			{
				index = indexSocket.GetData<int>();
			}
			if( index < 0 )
			{
				throw new GlyphInvalidDataException( "index cannot be a negative value", indexSocket );
			}
			
			Array array = arraySocket.GetData<Array>();
			if( array != null )
			{
				// The valid range is 0 to Length-1: for a 3-element array, index 2 returns the
				// last element and index 3 throws.
				if( index >= array.Length )
				{
					throw new GlyphInvalidDataException( "Index Out Of Bounds - index must be less than array size", indexSocket );
				}
				element = array.GetValue( index );
				return base.Execute( addl );
			}
			// A null array returns null instead of the base execution plugs, and element keeps its
			// previous value.
			return null;
		}
		
		public object GetElement()
		{
			return element;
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
