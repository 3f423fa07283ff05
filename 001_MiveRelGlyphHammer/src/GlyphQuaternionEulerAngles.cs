/*
 * Takes a quaternion, replaces its rotation with one given by Euler angles, and outputs the
 * changed copy. Execute requires the target socket to be active and throws
 * GlyphInvalidDataException otherwise. It then copies the incoming quaternion into _refTarget,
 * sets its eulerAngles from local_eulerAngles and runs the base Execute; ResultGetData returns
 * _refTarget.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug( typeof( UnityEngine.Quaternion ), typeof( UnityEngine.Vector3 ) )]
    [GlyphNode( "Quaternion/EulerAngles", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="EulerAngles_Set" )]
    public class GlyphQuaternionEulerAngles : GlyphOp
    {
        public UnityEngine.Quaternion _refTarget;
        [GlyphDataSocket( typeof( UnityEngine.Quaternion ), true, "Quaternion", null, false, true, false, hasPriority=true )]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.Quaternion), "ResultGetData", true, "Quaternion")]
        public GlyphDataPlug result;

        public UnityEngine.Vector3 local_eulerAngles;
        [GlyphDataSocket( typeof( UnityEngine.Vector3 ), true, "eulerAngles", "local_eulerAngles", false, true, false )]
        public GlyphDataSocket eulerAnglesSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
                if( !_refTargetSocket.isItemActive )
                {
                    throw new GlyphInvalidDataException( _refTargetSocket );
                }
                // Quaternion is a struct, so this is a copy, and the change below affects only
                // this node's value.
                _refTarget = _refTargetSocket.GetData<UnityEngine.Quaternion>();
            if( eulerAnglesSocket.isItemActive )
            {
                local_eulerAngles = eulerAnglesSocket.GetData<UnityEngine.Vector3>();
            }

            // Setting eulerAngles discards the incoming rotation entirely, so the output depends
            // only on local_eulerAngles; the target input only has to be present.
            _refTarget.eulerAngles = local_eulerAngles;

            return base.Execute( addl );
        }

        public override string GetTooltip()
        {
            return "eulerAngles\r\n\r\nReturns the euler angle representation of the rotation.\r\n\r\n";
        }

    }
}
