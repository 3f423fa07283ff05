/*
 * Writes a Rect into the screenRect of a VisibleLight and outputs the light. Execute requires the
 * light input, copies it into _refTarget, takes a new Rect from screenRectSocket when that socket
 * is active, assigns it and continues via base.Execute; the result plug returns the modified copy.
 */
using UnityEngine;
using UnityEngine.Experimental.Rendering;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(VisibleLight), typeof(Rect))]
    [GlyphNode("VisibleLight/ScreenRect", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ScreenRect_Set")]
    public class GlyphVisibleLightScreenRect : GlyphOp
    {
		public VisibleLight _refTarget;
		
        [GlyphDataSocket(typeof(VisibleLight), true, "VisibleLight", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(VisibleLight), "ResultGetData", true, "VisibleLight")]
		public GlyphDataPlug result;
		
		/// <summary>
		/// When unset it is default(Rect), with position and size all zero, so an inactive socket
		/// on the first run gives the light a zero-size rectangle.
		/// </summary>
		public Rect local_screenRect;
		
        [GlyphDataSocket(typeof(Rect), true, "screenRect", null, false, true, false)]
		public GlyphDataSocket screenRectSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<VisibleLight>();
			if (screenRectSocket.isItemActive)
			{
				local_screenRect = screenRectSocket.GetData<Rect>();
			}
			
			_refTarget.screenRect = local_screenRect;
			

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "screenRect\r\n\r\nLight\'s influence rectangle on screen.\r\n\r\n";
        }
    }
}
