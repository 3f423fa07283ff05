/*
 * A node that exposes a Cloth's normals through a Vector3 plug marked as an array connector.
 * normals_GetData re-reads the cloth from its socket on every call and returns the whole normals
 * collection rather than a single vector.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(Cloth) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Vector3) })]
    [GlyphNodeAttribute("Physics/Cloth/Normals", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Normals_Get")]
    public class GlyphClothNormals_Get : GlyphNoOp
    {
        public Cloth _refTarget;
        [GlyphDataSocketAttribute(typeof(Cloth), true, "Cloth", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(Vector3), "normals_GetData", true, "normals", false, false, isArrayConnector = true)]
        public GlyphDataPlug normalsPlug;
        // An inactive cloth socket throws GlyphInvalidDataException. The returned array is typed
        // as object for the plug.
        public object normals_GetData()
        {
            if (_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<Cloth>();
            }
            else
                throw new GlyphInvalidDataException(_refTargetSocket);
            return _refTarget.normals;
        }
        public override string GetTooltip()
        {
            return "normals\r\n\r\nThe current normals of the cloth object.\r\n\r\n";
        }
    }
}
