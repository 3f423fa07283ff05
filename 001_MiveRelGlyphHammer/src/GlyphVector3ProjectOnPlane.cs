/*
 * Node that removes from a Vector3 its component along a plane normal, yielding the vector
 * projected onto that plane. Execute copies the connected vector and planeNormal sockets into
 * their local_ fields, and unconnected ones keep the stored values. It then stores
 * Vector3.ProjectOnPlane in retValue before the base op runs, and ResultGetData returns the stored
 * vector.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector3), typeof(Vector3))]
    [GlyphSupportsSocket(typeof(Vector3))]
    [GlyphNode("Vector3/ProjectOnPlane", 100, 100, 0, 8, 0, 20, 0, false, 
        false, false, true, functionSignature = "ProjectOnPlane (vector, planeNormal)")]
    public class GlyphVector3ProjectOnPlane : GlyphOp
    {
        
        public Vector3 local_vector;

        [GlyphDataSocket(typeof(Vector3), true, "vector", "local_vector", 
            false, true)]
        public GlyphDataSocket vectorSocket;
        
        public Vector3 local_planeNormal;

        [GlyphDataSocket(typeof(Vector3), true, "planeNormal", 
            "local_planeNormal", false, true)]
        public GlyphDataSocket planeNormalSocket;
        public Vector3 retValue;

        [GlyphDataPlug(typeof(Vector3), "ResultGetData", true, "Vector3", 
            false, false)]
        public GlyphDataPlug result;


        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            
            if (vectorSocket.isItemActive)
            {
                local_vector = vectorSocket.GetData<Vector3>();
            }
            
            
            // An unconnected planeNormal keeps local_planeNormal as stored, so a fixed plane can
            // be used while only vector is wired.
            if (planeNormalSocket.isItemActive)
            {
                local_planeNormal = planeNormalSocket.GetData<Vector3>();
            }

            // The result is vector minus its projection onto planeNormal, so the normal need not
            // be unit length. With (3, 4, 5) and normal (0, 2, 0), the projection is (0, 4, 0),
            // giving (3, 0, 5), which is perpendicular to the normal.
            retValue = Vector3.ProjectOnPlane(local_vector, local_planeNormal);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Vector3 Vector3.ProjectOnPlane(Vector3 vector, Vector3 planeNormal)\r\n\r\nProjects a vector onto a plane defined by a normal orthogonal to the plane.\r\n\r\nvector\r\nplaneNormal\r\n";
        }
    }
}
