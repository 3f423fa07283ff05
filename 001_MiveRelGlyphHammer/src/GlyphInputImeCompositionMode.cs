/*
 * Graph node that writes Unity's global Input.imeCompositionMode when executed, taking the new
 * mode from an optional data socket. If that socket has no active item, the value already held in
 * local_imeCompositionMode is written instead, which is the enum's default until a value has been
 * read.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Input/ImeCompositionMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ImeCompositionMode_Set")]
	[GlyphSupportsPlug(new Type[]{typeof(UnityEngine.IMECompositionMode)})]
	public class GlyphInputImeCompositionMode : GlyphOp
	{
		// Local variables
		public UnityEngine.IMECompositionMode local_imeCompositionMode = default(UnityEngine.IMECompositionMode);
	
		// Input data
		[GlyphDataSocketAttribute(typeof(UnityEngine.IMECompositionMode), true, "imeCompositionMode", "local_imeCompositionMode", false, true, false)]
		public GlyphDataSocket imeCompositionModeSocket = null;
	
	
		public override GlyphExecutionPlug[] Execute(object addl = default(object))
		{
			// The socket field starts null and is dereferenced here, so it must be assigned before
			// Execute runs.
			if (imeCompositionModeSocket.isItemActive)
	        {
	            local_imeCompositionMode = imeCompositionModeSocket.GetData<UnityEngine.IMECompositionMode>();
	        }
	
			UnityEngine.Input.imeCompositionMode = local_imeCompositionMode;
	
			return base.Execute(addl);
		}
	
		public override string GetTooltip()
		{
			return @"imeCompositionMode

Controls enabling and disabling of IME input composition.

";
		}
	}
} //end namespace MiveRel.GlyphHammer
