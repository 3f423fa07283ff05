/*
 * Sets the flags field of a VisibleLight. The incoming light must be connected, or Execute throws
 * before doing anything. The flags come from flagsSocket if it is active and otherwise are the
 * ones held from the previous run; the result plug then serves the modified light.
 */
using System;
using UnityEngine;
using UnityEngine.Experimental.Rendering;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(VisibleLight), typeof(VisibleLightFlags))]
    [GlyphNode("VisibleLight/Flags", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Flags_Set")]
    public class GlyphVisibleLightFlags : GlyphOp
    {
		public VisibleLight _refTarget;
		
        [GlyphDataSocket(typeof(VisibleLight), true, "VisibleLight", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(VisibleLight), "ResultGetData", true, "VisibleLight")]
		public GlyphDataPlug result;
		
		/// <summary>
		/// Starts as default(VisibleLightFlags), the enum's zero value, and persists across
		/// executions.
		/// </summary>
		public VisibleLightFlags local_flags;
		
        [GlyphDataSocket(typeof(VisibleLightFlags), true, "flags", "local_flags", false, true, false)]
		public GlyphDataSocket flagsSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<VisibleLight>();
			// Reading flags is optional, but local_flags is still assigned below, so an inactive
			// socket overwrites the light's flags instead of leaving them alone.
			if (flagsSocket.isItemActive)
			{
				local_flags = flagsSocket.GetData<VisibleLightFlags>();
			}
			
			_refTarget.flags = local_flags;
			

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "flags\r\n\r\nLight flags, see VisibleLightFlags.\r\n\r\n";
        }
    }
}
