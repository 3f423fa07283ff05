/*
 * Node that projects a Vector3 onto the line of another vector and outputs the projection. Execute
 * reads the connected vector and onNormal sockets into their local_ fields, and unconnected ones
 * keep their stored values. It then stores Vector3.Project in retValue before the base op runs,
 * and ResultGetData returns that stored vector.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector3), typeof(Vector3))]
    [GlyphSupportsSocket(typeof(Vector3))]
    [GlyphNode("Vector3/Project", 100, 100, 0, 8, 0, 20, 0, false, 
        false, false, true, functionSignature = "Project (vector, onNormal)")]
    public class GlyphVector3Project : GlyphOp
    {
        
        public Vector3 local_vector;

        [GlyphDataSocket(typeof(Vector3), true, "vector", "local_vector", 
            false, true)]
        public GlyphDataSocket vectorSocket;
        
        public Vector3 local_onNormal;

        [GlyphDataSocket(typeof(Vector3), true, "onNormal", "local_onNormal", 
            false, true)]
        public GlyphDataSocket onNormalSocket;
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
            
            
            // An unconnected onNormal keeps local_onNormal as stored, so the projection axis can
            // stay fixed while only vector is wired.
            if (onNormalSocket.isItemActive)
            {
                local_onNormal = onNormalSocket.GetData<Vector3>();
            }

            // The result is onNormal scaled by dot(vector, onNormal) divided by onNormal's squared
            // length, so onNormal need not be unit length. Projecting (3, 4, 0) onto (2, 0, 0)
            // gives 6 / 4 = 1.5 times (2, 0, 0), which is (3, 0, 0).
            retValue = Vector3.Project(local_vector, local_onNormal);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Vector3 Vector3.Project(Vector3 vector, Vector3 onNormal)\r\n\r\nProjects a vector onto another vector.\r\n\r\nvector\r\nonNormal\r\n";
        }
    }
}
