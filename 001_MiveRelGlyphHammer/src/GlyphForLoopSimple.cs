/*
 * Counts over an inclusive range from first to last and runs the graph from the node wired to the
 * loop plug once per value, all inside one Execute call, then returns done. GetIndex exposes
 * currentIndex through the index plug, so downstream nodes read the counter during each pass. The
 * direction follows the bounds: it counts up when last is greater than first, otherwise down. The
 * break socket is checked after each pass, and an exception in the body is logged and ends the
 * loop.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Execution Flow/For", 232, 128, 0, 8, 0, 20, 0, false, false, false, true, null)]
    public class GlyphForLoopSimple : GlyphNode
    {
    	#region Flow Execution
		[GlyphExecutionPlug(true, "done")]
		public GlyphExecutionPlug done;

		[GlyphExecutionPlug(true, "loop")]
		public GlyphExecutionPlug loop;

		[GlyphExecutionSocket]
		public GlyphExecutionSocket begin;

		[GlyphDataPlug(typeof(int), "GetIndex", true, "index")]
		public GlyphDataPlug indexPlug;

		public int firstIndex = 0;
		public int lastIndex = 1;
		/// <summary>
		/// The counter readers see. After a full upward run it holds last + 1. After a break it
		/// holds the value of the pass that broke.
		/// </summary>
		public int currentIndex = 1;

		[GlyphDataSocket(typeof(int), true, "first", "firstIndex", false, true, false)]
		public GlyphDataSocket firstIndexSocket;

		[GlyphDataSocket(typeof(int), true, "last", "lastIndex", false, true, false)]
		public GlyphDataSocket lastIndexSocket;

		//Stop Looping and move onto done
		[GlyphDataSocket(typeof(bool), true, "break", null, false, true, false, requiresConnection = false)]
        public GlyphDataSocket breakSocket;
        #endregion

        public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (firstIndexSocket.isItemActive)
			{
				// Socket values overwrite the fields and persist. Without a connection, the stored
				// values are used (defaults 0 and 1).
				firstIndex = firstIndexSocket.GetData<int>();
			}

			if (lastIndexSocket.isItemActive)
			{
				lastIndex = lastIndexSocket.GetData<int>();
			}

			if (loop.socket != null)
			{				
				// Both bounds are inclusive. First 0 and last 3 runs 0, 1, 2, 3. First 5 and last
				// 2 runs 5, 4, 3, 2. Equal bounds take the downward branch and run once.
				if(lastIndex > firstIndex)
				{
					for (currentIndex = firstIndex; currentIndex <= lastIndex; currentIndex++)
					{
						if(ExecuteLoop())
						{
							break;
						}				
					}			
				}
				else
				{
					for (currentIndex = firstIndex; currentIndex >= lastIndex; currentIndex--)
					{
						if(ExecuteLoop())
						{
							break;
						}				
					}		
				}
			}

			return BuildExecutionPlugArray(done);
		}

		private bool ExecuteLoop()
		{
			try
			{					
				graph.Execute(loop.socket.node);	
			}		
			catch
			{
				Debug.Log("Error executing \'for loop\' in " + graph.behaviour.name);
				// The exception is swallowed here, and returning true stops the loop; done is
				// still returned.
				return true;
			}

			//Break Behavior
			if (breakSocket.isItemActive && breakSocket.GetData<bool>() == true)
			{							
				return true;
			}

			return false;
		}

		public object GetIndex()
		{	
			return (object)currentIndex;
		}

		#region Documentation
		public override string GetDocumentationURL()
		{
			return "http://glyph-docs.example/docs/glyph-compendium/";
		}

		public override string GetTooltip()
        {
            return "//Loops through an array starting at the first index and ending at the last index\r\n\r\npublic int[] intArray;\r\n\r\nvoid Start()\r\n{\r\n    //Initialize the array to a size of 5 elements\r\n    intArray = new int[5];\r\n\r\n    for(int i = 0; i < intArray.Length(); i++)\r\n    {\r\n        intArray[i] = i;\r\n    }\r\n\r\n    //this will set i to 0 and loop as long as i is less than 5\r\n    //this is 0 based so the values in intArray will be 0,1,2,3,4\r\n\r\n}";
        }
		#endregion
	}
}
