/*
 * Removes the value on the "element" socket from an array variable. It reaches the variable
 * through the array socket's connected plug: that plug's node is read as a GlyphVariableContainer,
 * and the container's behaviour looks the variable up by variableID. The removal therefore lands
 * on the stored variable rather than on a copy of its data. Both sockets must be active, otherwise
 * Execute throws before anything changes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute( "Array/Remove", 250, 112, 0, 8, 0, 20, 0, false, false, false, true, null)]
	public class GlyphArrayElementRemove : GlyphOp
	{
		[GlyphDataSocketAttribute( typeof( object ), true, dataName = "array", isArrayConnector = true )]
		public GlyphDataSocket arraySocket;
		[GlyphDataSocketAttribute( typeof( object ), true, dataName = "element" )]
		public GlyphDataSocket objSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			try
			{
				if( !objSocket.isItemActive || !arraySocket.isItemActive )
				{
					throw new GlyphInvalidDataException( dataSockets );
				}
				object obj = objSocket.GetData<object>();
				GlyphVariableContainer container = arraySocket.plug.node.As<GlyphVariableContainer>();
				container.behaviour.GetVariable( container.variableID ).RemoveFromArray( obj );
				return base.Execute( addl );
			}
			catch
			{
				throw;
			}
		}
		
		public override string GetDocumentationURL()
		{
			return "http://docs.example/docs/glyph-compendium/";
		}
		
		public override string GetTooltip()
		{
			return "//Removes an element to an existing array.\r\n\r\n//This example is for a int array, change int to your variable type\r\nvoid ArrayRemove(List<int> array, int element)\r\n{   \r\n    array.Remove(element);\r\n}";
		}
	}
}
