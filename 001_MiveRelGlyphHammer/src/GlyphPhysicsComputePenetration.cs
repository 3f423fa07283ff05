//*************************  GLYPHHAMMER_G2UGENERATED  **************************//

using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Graph node that calls Physics.ComputePenetration for two colliders at given poses. It
    /// outputs the separation direction, the separation distance and a bool saying whether they
    /// overlap. The plug type list covers only the six inputs. direction and distance are listed
    /// among the outputs along with the bool, in the same order as the three plug fields.
    /// </summary>
    [GlyphNodeAttribute("Physics/Physics/ComputePenetration", 100, 100, 0, 8, 0, 20, functionSignature = "ComputePenetration (colliderA, positionA, rotationA, colliderB, positionB, rotationB, direction, distance)")]
    [GlyphSupportsPlug(new[] {typeof(Collider), typeof(Vector3), typeof(Quaternion), typeof(Collider), typeof(Vector3), typeof(Quaternion)})]
    [GlyphSupportsSocket(new[] {typeof(Vector3), typeof(float), typeof(bool)})]
    public class GlyphPhysicsComputePenetration : GlyphOp
    {
        // Like colliderB, this socket attribute has no local field name, so the collider comes
        // only from an active socket and is kept for later runs once read.
        public Collider local_colliderA;
        [GlyphDataSocketAttribute(typeof(Collider), true, "colliderA")]
        public GlyphDataSocket colliderASocket;
        public Vector3 local_positionA;
        [GlyphDataSocketAttribute(typeof(Vector3), true, "positionA", "local_positionA")]
        public GlyphDataSocket positionASocket;
        public Quaternion local_rotationA;
        [GlyphDataSocketAttribute(typeof(Quaternion), true, "rotationA", "local_rotationA")]
        public GlyphDataSocket rotationASocket;
        public Collider local_colliderB;
        [GlyphDataSocketAttribute(typeof(Collider), true, "colliderB")]
        public GlyphDataSocket colliderBSocket;
        public Vector3 local_positionB;
        [GlyphDataSocketAttribute(typeof(Vector3), true, "positionB", "local_positionB")]
        public GlyphDataSocket positionBSocket;
        public Quaternion local_rotationB;
        [GlyphDataSocketAttribute(typeof(Quaternion), true, "rotationB", "local_rotationB")]
        public GlyphDataSocket rotationBSocket;
        // Together with distanceValue, this is written through the out parameters on every
        // Execute. Moving colliderA by directionValue * distanceValue separates the pair. For
        // example, direction (1, 0, 0) and distance 0.25 mean shifting A 0.25 units along +x.
        // These values are meaningful when retValue is true.
        public Vector3 directionValue;
        [GlyphDataPlugAttribute(typeof(Vector3), "directionGetData", true, "direction", false)]
        public GlyphDataPlug directionPlug;
        public float distanceValue;
        [GlyphDataPlugAttribute(typeof(float), "distanceGetData", true, "distance", false)]
        public GlyphDataPlug distancePlug;
        public bool retValue;
        [GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false)]
        public GlyphDataPlug result;

        // All six inputs are refreshed from their active sockets first, A's three and then B's.
        // The single call then fills all three outputs at once, so the getters always return
        // values from the same computation.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
           if (colliderASocket.isItemActive)
           {
              local_colliderA = colliderASocket.GetData<Collider>();
           }
           
           if (positionASocket.isItemActive)
           {
              local_positionA = positionASocket.GetData<Vector3>();
           }
           
           if (rotationASocket.isItemActive)
           {
              local_rotationA = rotationASocket.GetData<Quaternion>();
           }
           
           if (colliderBSocket.isItemActive)
           {
              local_colliderB = colliderBSocket.GetData<Collider>();
           }
           
           if (positionBSocket.isItemActive)
           {
              local_positionB = positionBSocket.GetData<Vector3>();
           }
           
           if (rotationBSocket.isItemActive)
           {
              local_rotationB = rotationBSocket.GetData<Quaternion>();
           }
           // The pose arguments are used instead of the colliders' own transforms, which lets the
           // graph test hypothetical placements.
           retValue = Physics.ComputePenetration(local_colliderA, local_positionA, local_rotationA, local_colliderB, local_positionB, local_rotationB, out directionValue, out distanceValue);
           return base.Execute(addl);
        }

        // Each getter boxes its stored field, and its plug attribute refers to it by this exact
        // method name. Reading a getter never recomputes anything.
        public object directionGetData()
        {
           return directionValue;
        }
        public object distanceGetData()
        {
           return distanceValue;
        }
        // Returns true only if the last Execute found the colliders overlapping at the given
        // poses.
        public object ResultGetData()
        {
           return retValue;
        }

        public override string GetTooltip()
        {
           return "Bool Physics.ComputePenetration(Collider colliderA, Vector3 positionA, Quaternion rotationA, Collider colliderB, Vector3 positionB, Quaternion rotationB, Vector3& direction, Single& distance)\r\n\r\nCompute the minimal translation required to separate the given colliders apart at specified poses.\r\n\r\ncolliderAThe first collider.\r\npositionAPosition of the first collider.\r\nrotationARotation of the first collider.\r\ncolliderBThe second collider.\r\npositionBPosition of the second collider.\r\nrotationBRotation of the second collider.\r\ndirectionDirection along which the translation required to separate the colliders apart is minimal.\r\ndistanceThe distance along direction that is required to separate the colliders apart.\r\nTrue, if the colliders overlap at the given poses.\r\n";
        }
    }
}
