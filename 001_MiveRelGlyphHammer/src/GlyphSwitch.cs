/*
 * Three switch nodes share an abstract base that only supplies the tooltip, and each picks one
 * plug from its inherited executionPlugs list. The enum switch compares each plug's switchID with
 * the socket value read as an int, and returns null when the socket is inactive or nothing
 * matches. The int switch matches switchID against intValue, taken from the socket or the stored
 * field. The string switch matches plug names. Both of these fall back to the first plug in the
 * list when nothing matches.
 */
using System;

namespace MiveRel.GlyphHammer
{	
	public abstract class GlyphSwitch : GlyphDynExecPlugNode
	{
		#region Documentation
		public override string GetTooltip()
        {
            return "Allows for logic to be broken up into manageable sequences.\r\n\r\n// testValue can be of type bool, string, int, or enum\r\n// this example assumes test value is an int type.\r\nswitch(testValue)\r\n{\r\n    case 0:\r\n    // perform desired logic if testValue matches this case.\r\n    break;\r\n\r\n    case 1:\r\n    // perform desired logic if testValue matches this case.\r\n    break;\r\n\r\n    default:\r\n    // if testValue did not match any other case, the default case will be used instead.\r\n    break;\r\n}\r\n";
        }
		#endregion
	}

	[GlyphNode("Execution Flow/Switch (Enum)")]
	public class GlyphSwitchEnum : GlyphSwitch
	{
		[GlyphDataSocket(typeof(Enum), true, "enum", null, false, true, false)]
		public GlyphDataSocket enumSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{	    
		    if(enumSocket.isItemActive)
		    {	    	
		    	int value = enumSocket.GetData<int>();
		    	// Find returns the first match, so when plugs share a switchID only the earliest
		    	// one is reachable.
		    	GlyphExecutionPlug plug = executionPlugs.Find((GlyphExecutionPlug p) => { return p.switchID == value; });

				if(plug != null)
				{
					return BuildExecutionPlugArray(plug);
				}
			}

			// No plug is chosen here, unlike the int and string switches, which fall back to a
			// default plug.
			return null;
		}

		#region Documentation
		public override string GetDocumentationURL()
		{
			return "http://glyph-docs.example/docs/glyph-compendium/";
		}
		#endregion
	}

	[GlyphNode("Execution Flow/Switch (Int)")]
    public class GlyphSwitchInt : GlyphSwitch
	{
		public int intValue = 0;

		[GlyphDataSocket(typeof(int), false, "value", "intValue", false, true, false)]
        public GlyphDataSocket intSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{	    
		    if(intSocket.isItemActive)
		    {	    	
		    	// Overwrites the stored value, which stays as the fallback on later calls without
		    	// an active socket.
		    	intValue = intSocket.GetData<int>();
			}

			GlyphExecutionPlug plug = executionPlugs.Find((GlyphExecutionPlug p) => { return p.switchID == intValue; });

			if(plug != null)
			{
				return BuildExecutionPlugArray(plug);
			}

			// The first plug acts as the default case. An empty list makes this index throw.
			return BuildExecutionPlugArray(executionPlugs[0]);
		}

		#region Documentation
		public override string GetDocumentationURL()
		{
			return "http://glyph-docs.example/docs/glyph-compendium/";
		}
		#endregion
	}

	[GlyphNode("Execution Flow/Switch (String)")]
    public class GlyphSwitchString : GlyphSwitch
	{
		public string value;

		[GlyphDataSocket(typeof(string), false, "value", "value", false, true, false)]
        public GlyphDataSocket intSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{	    
		    if(intSocket.isItemActive)
		    {	    	
		    	value = intSocket.GetData<string>();
			}

			// Uses case-sensitive ordinal string equality. A null value matches a plug whose name
			// is null, and only the first matching plug is taken.
			GlyphExecutionPlug plug = executionPlugs.Find((GlyphExecutionPlug p) => { return p.name == value; });

			if(plug != null)
			{
				return BuildExecutionPlugArray(plug);
			}

			// The first plug is the default when no name matches. An empty list makes this index
			// throw.
			return BuildExecutionPlugArray(executionPlugs[0]);
		}

		#region Documentation
		public override string GetDocumentationURL()
		{
			return "http://glyph-docs.example/docs/glyph-compendium/";
		}
		#endregion
	}	
}
