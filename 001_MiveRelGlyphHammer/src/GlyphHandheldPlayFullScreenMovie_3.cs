/*
 * Plays a full-screen movie given only a path, leaving color and both modes to Unity's
 * single-argument overload. Execute takes the path from pathSocket when active, calls Unity, and
 * stores the bool it returns. ResultGetData then serves that bool through the result plug.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] {typeof(string)})]
	[GlyphSupportsSocket(new Type[] {typeof(bool)})]
	[GlyphNodeAttribute("Handheld/PlayFullScreenMovie", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PlayFullScreenMovie (path)")]
	public class GlyphHandheldPlayFullScreenMovie_3 : GlyphOp
	{
		// Passed unchanged when pathSocket is inactive. It stays null until a path has been read
		// at least once.
		public string local_path;
		[GlyphDataSocketAttribute(typeof(string), true, "path", "local_path", false, true, false)]
		public GlyphDataSocket pathSocket;
		
		public bool retValue;
			
		[GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		
		
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			if(pathSocket.isItemActive)
				local_path = (string)pathSocket.GetData<string>();
			
			retValue   = UnityEngine.Handheld.PlayFullScreenMovie(local_path);
			
			return base.Execute(addl);
		}
		
		
		// Returns the result of the last Execute boxed as object, or the field's prior value if
		// Execute has not run.
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Bool Handheld.PlayFullScreenMovie(String path)\r\n\r\nPlays a full-screen movie.\r\n\r\npathFilesystem path to the movie file.\r\nbgColorBackground color.\r\ncontrolModeHow the playback controls are to be displayed.\r\nscalingModeHow the movie is to be scaled to fit the screen.\r\n";
		}
    }
}
