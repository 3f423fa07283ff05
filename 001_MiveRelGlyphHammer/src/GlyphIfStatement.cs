/*
 * A two-way branch: Execute hands back the T plug when the condition socket is active and reads
 * true, and the F plug in every other case.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(bool))]
    [GlyphNode("Execution Flow/If", 170, 170, 24, 20, -90, 130, 0, false, false, false, true, null, advancedNode = false, autoSize = false)]
    public class GlyphIfStatement : GlyphNode
    {
        #region Flow Execution		
		//Incoming Execution
		[GlyphExecutionSocket(18, 76, false, null, false)]
		public GlyphExecutionSocket inSocket;

		//Outgoing Execution
		[GlyphExecutionPlug(126, 58, true, "T")]
		public GlyphExecutionPlug outTrue;

		//Outgoing Execution
		[GlyphExecutionPlug(126, 95, true, "F")]
		public GlyphExecutionPlug outFalse;		

		//Left Socket
		[GlyphDataSocket(typeof(bool), 10, 137, true, "T/F", null, false, true, false, requiresConnection = false)]
        public GlyphDataSocket condition;
        #endregion

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {         
			// The condition does not require a connection. An unconnected or inactive condition
			// counts as false and takes the F branch.
			return condition.isItemActive && condition.GetData<bool>() == true ? BuildExecutionPlugArray(outTrue) : BuildExecutionPlugArray(outFalse);	        
        }

        #region Documentation
		public override string GetDocumentationURL()
		{
			return "http://glyph-docs.example/docs/glyph-compendium/";
		}

		public override string GetTooltip()
        {
            return "//Checks to see if a boolean value is true or false\r\n\r\n//A simple script that clamps a value to zero\r\n\r\npublic int Health = 100;\r\n\r\nvoid TakeDamage(int damage)\r\n{\r\n    Health -= damage;\r\n    \r\n    //Uses an if to see if it is true or false that Health is below 0\r\n    if(Health < 0)\r\n    {\r\n        Health = 0;\r\n    }\r\n    //This makes sure Health cannot go below zero\r\n}";
        }
		#endregion
    }
}
