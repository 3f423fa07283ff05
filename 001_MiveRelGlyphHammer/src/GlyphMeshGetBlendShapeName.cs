/*
 * Gets the name of the blend shape at an index as an executed step and holds it for other nodes.
 * Execute requires the mesh socket, refreshes the index when its socket is active and stores
 * Unity's answer in retValue. ResultGetData returns that stored string, which stays null until the
 * first run.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Mesh), typeof(int))]
    [GlyphSupportsSocket(typeof(String))]
    [GlyphNodeAttribute("Mesh/GetBlendShapeName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetBlendShapeName (shapeIndex)")]
    public class GlyphMeshGetBlendShapeName : GlyphOp
    {
		public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocketAttribute(typeof(UnityEngine.Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocketAttribute(typeof(int), true, "shapeIndex", "local_shapeIndex", false, true, false)]
		public GlyphDataSocket shapeIndexSocket;
		/// <summary>
		/// Starts at 0 and is reused when the socket is inactive. Valid values run from 0 to
		/// blendShapeCount minus 1.
		/// </summary>
		public int local_shapeIndex;

        // I am returning a value, and it should be connected to this!

		[GlyphDataPlugAttribute(typeof(string), "ResultGetData", true, "String", false, false)]
		public GlyphDataPlug result;

		public string retValue;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();

			if (shapeIndexSocket.isItemActive)
			{
				local_shapeIndex = shapeIndexSocket.GetData<int>();
			}
			// This is the reverse of GetBlendShapeIndex: for shapes Smile and Blink, index 0
			// yields Smile.
			retValue = this._refTarget.GetBlendShapeName(local_shapeIndex);
            return base.Execute(addl);
        }

		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip()
        {
            // String Mesh.GetBlendShapeName(Int shapeIndex)

            // Returns name of BlendShape by given index.

            // shapeIndex
            return "String Mesh.GetBlendShapeName(Int shapeIndex)\r\n\r\nReturns name of BlendShape by given index.\r\n\r\nshapeIndex\r\n";
        }
    }
}
