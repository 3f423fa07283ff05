/*
 * Assigns a Matrix4x4 as the localToWorld of a VisibleLight and outputs the result. Execute throws
 * GlyphInvalidDataException when the light socket is inactive. Otherwise it loads the light into
 * _refTarget, takes a matrix from localToWorldSocket when that socket is active, writes the matrix
 * and continues through base.Execute.
 */
using UnityEngine;
using UnityEngine.Experimental.Rendering;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(VisibleLight), typeof(Matrix4x4))]
    [GlyphNode("VisibleLight/LocalToWorld", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LocalToWorld_Set")]
    public class GlyphVisibleLightLocalToWorld : GlyphOp
    {
		public VisibleLight _refTarget;
		
        [GlyphDataSocket(typeof(VisibleLight), true, "VisibleLight", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(VisibleLight), "ResultGetData", true, "VisibleLight")]
		public GlyphDataPlug result;
		
		/// <summary>
		/// When unset it is default(Matrix4x4), with all sixteen entries zero rather than the
		/// identity, and that zero matrix is written whenever no matrix has come through the
		/// socket.
		/// </summary>
		public Matrix4x4 local_localToWorld;
		
        [GlyphDataSocket(typeof(Matrix4x4), true, "localToWorld", null, false, true, false)]
		public GlyphDataSocket localToWorldSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<VisibleLight>();
			if (localToWorldSocket.isItemActive)
			{
				local_localToWorld = localToWorldSocket.GetData<Matrix4x4>();
			}
			
			_refTarget.localToWorld = local_localToWorld;
			

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "localToWorld\r\n\r\nLight transformation matrix.\r\n\r\n";
        }
    }
}
