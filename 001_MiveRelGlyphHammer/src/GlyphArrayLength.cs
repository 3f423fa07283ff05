/*
 * Reports the length of an array variable on the "length" plug. GetData, the method the plug
 * names, obtains the array through GetArray. GetArray finds the variable through the variable
 * container connected to the array socket and casts its Values to Array. An unconnected socket
 * makes GetArray return null, which GetData turns into a GlyphInvalidDataException.
 */
using System;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute( "Array/Length", 250, 112, 0, 8, 0, 20, 0, false, false, false, true, null)]
	public class GlyphArrayLength : GlyphNoOp
	{
		[GlyphDataSocketAttribute( typeof( object ), true, dataName = "array", isArrayConnector = true )]
		public GlyphDataSocket arraySocket;
		[GlyphDataPlugAttribute( typeof( int ), "GetData", dataName = "length" )]
		public GlyphDataPlug elementPlug;
		
		public override object GetData()
		{
			Array array = GetArray();
			if( array == null )
			{
				throw new GlyphInvalidDataException( arraySocket );
			}
			return array.Length;
		}
		
		private Array GetArray()
		{
			if( arraySocket.isItemActive )
			{
				GlyphVariableContainer container = arraySocket.plug.node.As<GlyphVariableContainer>();
				return (Array)container.behaviour.GetVariable( container.variableID ).Values;
			}
			return null;
		}
		
		public override string GetDocumentationURL()
		{
			return "http://docs.example/docs/glyph-compendium/";
		}
		
		public override string GetTooltip()
		{
			return "//Gets the number of elements in the array.\r\n\r\n\r\nint ArrayGetLength(float[] floatArray)\r\n{\r\n    return floatArray.Length\r\n}";
		}
	}
}
