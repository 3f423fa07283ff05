/*
 * Iterates over an array read from a data socket and runs the graph from the node wired to the
 * loop plug once for each element, all inside a single Execute call, then hands back the done
 * plug. While each pass runs, GetCurrentElement serves the element plug with the value at
 * currentIndex, so downstream nodes read the current element. After each pass the break socket is
 * checked. An exception in the body is logged and ends the loop early, and done is still returned.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Execution Flow/ForEach")]
    public class GlyphForEachLoop : GlyphNode
    {
    	#region Flow Execution		
		[GlyphExecutionPlug(true, "done")]
		public GlyphExecutionPlug done;

		[GlyphExecutionPlug(true, "loop")]
		public GlyphExecutionPlug loop;

		[GlyphExecutionSocket]
		public GlyphExecutionSocket begin;

		/// <summary>
		/// Kept after Execute returns, so GetCurrentElement still reads the last array used.
		/// </summary>
		private System.Array array = null;

		public int firstIndex = 0;
		public int lastIndex = 1;
		public int currentIndex = 1;

		[GlyphDataPlug(typeof(object),"GetCurrentElement", true, "element")]
		public GlyphDataPlug elementPlug;

		[GlyphDataSocket(typeof(object), true, "array", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket arraySocket;

		//Stop Looping and move onto done
		[GlyphDataSocket(typeof(bool), true, "break", null, false, true, false, requiresConnection = false)]
        public GlyphDataSocket breakSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
            if(!arraySocket.isItemActive)
            {
				// An array socket that is not active throws instead of looping over nothing.
				throw new GlyphInvalidDataException(arraySocket);
			}

			array = arraySocket.GetData<System.Array>();
			firstIndex = 0;
			// The upper bound is exclusive: a length of 3 visits indices 0, 1 and 2. An empty
			// array runs no pass but still returns done.
			lastIndex = array.Length;

			// When nothing is wired to the loop plug, the iteration is skipped and execution goes
			// straight to done.
			if (loop.socket != null)
			{
				for (currentIndex = firstIndex; currentIndex < lastIndex; currentIndex++)
				{
					if(ExecuteLoop())
					{
						break;
					}				
				}
			}				

			return BuildExecutionPlugArray(done);
		}
		#endregion

		#region Private Implementation
		private bool ExecuteLoop()
		{
			try
			{					
				graph.Execute(loop.socket.node);	
			}		
			catch
			{
				Debug.Log("Error executing \'foreach loop\' in " + graph.behaviour.name);
				// The exception is swallowed here, and returning true stops further passes.
				return true;
			}

			//Break Behavior
			if (breakSocket.isItemActive && breakSocket.GetData<bool>() == true)
			{							
				return true;
			}

			return false;
		}
		#endregion

		#region Data Functionality

		/// <summary>
		/// Returns null before any array has been read; otherwise the element at currentIndex,
		/// boxed as object.
		/// </summary>
		public object GetCurrentElement()
		{
			if(array == null) { return null; }
			return array.GetValue(currentIndex);
		}
		#endregion

		#region Documentation
		public override string GetDocumentationURL()
		{
			return "http://glyph-docs.example/docs/glyph-compendium/";
		}

		public override string GetTooltip()
        {
            return "//Loops through a List starting at the first index and ending at the last index\r\n\r\npublic List<int> intList;\r\n\r\nvoid Start()\r\n{\r\n    //Initialize the List\r\n    intList = new List<int>();\r\n\r\n    //Add some things to the list\r\n    intList.Add(1);\r\n    intList.Add(2);\r\n    intList.Add(3);\r\n\r\n\r\n    //This will loop through the List and print out all values to the console\r\n    //It will print 1,2,3\r\n    foreach(int i in intList)\r\n    {\r\n        Debug.Log(i);\r\n    }\r\n\r\n}";
        }
		#endregion 
	}
}
