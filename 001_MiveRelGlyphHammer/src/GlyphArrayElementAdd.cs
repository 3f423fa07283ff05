/*
 * Appends the value on the "element" socket to an array variable. Instead of reading the array's
 * data, it follows the array socket's connected plug back to its node and treats that node as a
 * GlyphVariableContainer. It then asks the container's behaviour for the variable by variableID,
 * so the stored variable itself is changed. Both sockets must be active, or Execute throws before
 * anything is modified.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute( "Array/Add", 250, 112, 0, 8, 0, 20, 0, false, false, false, true, null)]
	public class GlyphArrayElementAdd : GlyphOp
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
				container.behaviour.GetVariable( container.variableID ).AddToArray( obj );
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
			return "//Adds an element to an existing array.\r\n\r\n//This example is for a int array, change int to your variable type\r\nvoid ArrayAdd(List<int> array, int element)\r\n{   \r\n    array.Add(element);\r\n}";
		}
	}
}
