/*
 * Writes a fit mode onto a ContentSizeFitter as an execution step in a glyph graph. Execute first
 * demands an active target socket, then refreshes local_verticalFit from its socket only when that
 * socket is active, assigns the value to the fitter's verticalFit, and passes control to
 * base.Execute.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{
    [GlyphNode (
            "UI/ContentSizeFitter/VerticalFit",
            100,
            100,
            0,
            8,
            0,
            20,
            0,
            false,
            false,
            false,
            true,
            null,
            functionSignature="VerticalFit_Set")]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.ContentSizeFitter), typeof(UnityEngine.UI.ContentSizeFitter.FitMode)})]
    public class GlyphContentSizeFitterVerticalFit : GlyphOp
    {
        public UnityEngine.UI.ContentSizeFitter _refTarget;
        [GlyphDataSocket (typeof(UnityEngine.UI.ContentSizeFitter), true, "ContentSizeFitter", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Persists between executions, so an inactive socket causes the previously read mode to be
        // applied again; if nothing was ever read, the enum's zero value is written.
        public  UnityEngine.UI.ContentSizeFitter.FitMode local_verticalFit;
        [GlyphDataSocket(typeof(UnityEngine.UI.ContentSizeFitter.FitMode), true, "verticalFit", "local_verticalFit", false, true, false)]
        public GlyphDataSocket verticalFitSocket;

        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Checked before the value socket is touched, so a missing target throws with that
            // socket and leaves both the fitter and local_verticalFit unchanged.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = (UnityEngine.UI.ContentSizeFitter) _refTargetSocket.GetData<UnityEngine.UI.ContentSizeFitter>();
            
            if (verticalFitSocket.isItemActive)
                local_verticalFit = (UnityEngine.UI.ContentSizeFitter.FitMode) verticalFitSocket.GetData<UnityEngine.UI.ContentSizeFitter.FitMode>();
            
            // Runs even when verticalFitSocket was inactive, writing the stored value rather than
            // skipping the assignment.
            _refTarget.verticalFit = local_verticalFit;
            
            // Reached only after the assignment succeeds; the result of the base step is returned
            // unchanged.
            return base.Execute(addl);
        }
		public override string GetTooltip()
		{
			return "verticalFit\r\n\r\nThe fit mode to use to determine the height.\r\n\r\n";
		}
    }
}
