/*
 * Finds a blend shape's index from its name as an executed step. Execute requires the mesh socket,
 * refreshes the name when its socket is active, stores the looked-up index in retValue and
 * continues through the base class. ResultGetData later returns that stored index.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Mesh), typeof(String))]
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNodeAttribute("Mesh/GetBlendShapeIndex", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetBlendShapeIndex (blendShapeName)")]
    public class GlyphMeshGetBlendShapeIndex : GlyphOp
    {
		public UnityEngine.Mesh _refTarget;
        
        [GlyphDataSocketAttribute(typeof(UnityEngine.Mesh), true, "Mesh", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocketAttribute(typeof(string), true, "blendShapeName", "local_blendShapeName", false, true, false)]
		public GlyphDataSocket blendShapeNameSocket;
		/// <summary>
		/// Starts null and keeps the last name read when the socket is inactive.
		/// </summary>
		public string local_blendShapeName;

        // I am returning a value, and it should be connected to this!

		[GlyphDataPlugAttribute(typeof(int), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;

		public int retValue;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.Mesh>();

			if (blendShapeNameSocket.isItemActive)
			{
				local_blendShapeName = blendShapeNameSocket.GetData<string>();
			}
			// Unity returns -1 when no shape carries the name, so consumers must handle a negative
			// index. A mesh whose shapes are named Smile and Blink gives 1 for Blink.
			retValue = this._refTarget.GetBlendShapeIndex(local_blendShapeName);
            return base.Execute(addl);
        }

		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip()
        {
            // Int Mesh.GetBlendShapeIndex(String blendShapeName)

            // Returns index of BlendShape by given name.

            // blendShapeName
            return "Int Mesh.GetBlendShapeIndex(String blendShapeName)\r\n\r\nReturns index of BlendShape by given name.\r\n\r\nblendShapeName\r\n";
        }
    }
}
