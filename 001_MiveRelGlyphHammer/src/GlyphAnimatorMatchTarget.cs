/*
 * Calls Animator.MatchTarget with six inputs gathered from graph sockets, each backed by a public
 * local_ field. Execute first demands an active Animator socket. It then overwrites each local_
 * field only from sockets that are active, and finally passes all six fields to MatchTarget before
 * the base GlyphOp execution runs. An inactive socket therefore contributes whatever its field
 * already holds, either from an earlier run or from its initial value.
 */
using System;

using UnityEngine;
using UnityEngine.Playables;



using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{ 
    [GlyphSupportsPlug(new Type[] { typeof (Animator),typeof (Vector3),typeof (Quaternion),typeof (AvatarTarget),typeof (MatchTargetWeightMask),typeof (Single),typeof (Single)})]
    [GlyphNode("Animation/Animator/MatchTarget", 
               100, 
               100, 
               0, 8, 0, 20, 0, 
               false, 
               false, 
               false, 
               true, 
               null, 
               functionSignature = "MatchTarget (matchPosition, matchRotation, targetBodyPart, weightMask, startNormalizedTime, targetNormalizedTime)")]
    public class GlyphAnimatorMatchTarget : GlyphOp
    { 
        //Target is Animator

        public Animator _refTarget;


        [GlyphDataSocket( typeof(Animator) ,
                          true,
                          "Animator",
                          null,
                          hasPriority = true)]
        public GlyphDataSocket _refTargetSocket; 
        // Each local_ field persists across runs. If matchPosition arrives as (1,0,2) on one run
        // and its socket is inactive on the next, MatchTarget receives (1,0,2) again.
        public Vector3 local_matchPosition;


        [GlyphDataSocket(typeof(Vector3),
                          true,
                          "matchPosition",
                          "local_matchPosition")]
        public GlyphDataSocket matchPositionSocket;
        // If this field is never assigned, it holds default(Quaternion), whose four components are
        // all zero rather than the identity rotation.
        public Quaternion local_matchRotation;


        [GlyphDataSocket(typeof(Quaternion),
                          true,
                          "matchRotation",
                          "local_matchRotation")]
        public GlyphDataSocket matchRotationSocket;
        public AvatarTarget local_targetBodyPart;


        [GlyphDataSocket(typeof(AvatarTarget),
                          true,
                          "targetBodyPart",
                          "local_targetBodyPart")]
        public GlyphDataSocket targetBodyPartSocket;
        public MatchTargetWeightMask local_weightMask;


        // This attribute passes null where the other value sockets name their local_ field.
        // Execute still reads into local_weightMask and passes it the same way as the rest.
        [GlyphDataSocket(typeof(MatchTargetWeightMask),
                          true,
                          "weightMask",
                          null)]
        public GlyphDataSocket weightMaskSocket;
        // The start and target normalized times are passed in that order. They are copied as
        // given, with no range or ordering check here.
        public Single local_startNormalizedTime;


        [GlyphDataSocket(typeof(Single),
                          true,
                          "startNormalizedTime",
                          "local_startNormalizedTime")]
        public GlyphDataSocket startNormalizedTimeSocket;
        public Single local_targetNormalizedTime;


        [GlyphDataSocket(typeof(Single),
                          true,
                          "targetNormalizedTime",
                          "local_targetNormalizedTime")]
        public GlyphDataSocket targetNormalizedTimeSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        { 
            // This check runs before any input is read, so a missing Animator aborts the call and
            // leaves all six local_ fields unchanged.
            if (false == _refTargetSocket.isItemActive)
            { 

            throw new GlyphInvalidDataException(_refTargetSocket);
            } 

            _refTarget = _refTargetSocket.GetData<Animator>();


 
          // Sockets are read in declaration order, and none depends on another. If a GetData call
          // throws partway through, the fields read before it are already updated.
          if (matchPositionSocket.isItemActive)
            { 
                local_matchPosition = matchPositionSocket.GetData<Vector3>();
            }


 
          if (matchRotationSocket.isItemActive)
            { 
                local_matchRotation = matchRotationSocket.GetData<Quaternion>();
            }


 
          if (targetBodyPartSocket.isItemActive)
            { 
                local_targetBodyPart = targetBodyPartSocket.GetData<AvatarTarget>();
            }


 
          if (weightMaskSocket.isItemActive)
            { 
                local_weightMask = weightMaskSocket.GetData<MatchTargetWeightMask>();
            }


 
          if (startNormalizedTimeSocket.isItemActive)
            { 
                local_startNormalizedTime = startNormalizedTimeSocket.GetData<Single>();
            }


 
          if (targetNormalizedTimeSocket.isItemActive)
            { 
                local_targetNormalizedTime = targetNormalizedTimeSocket.GetData<Single>();
            }


            // The argument order follows the functionSignature in the node attribute. The two
            // Single fields share a type, so swapping them would still compile.
            _refTarget.MatchTarget(local_matchPosition, local_matchRotation, local_targetBodyPart, local_weightMask, local_startNormalizedTime, local_targetNormalizedTime);

 
            return base.Execute(addl);
        } 
        public override string GetTooltip() 
        { 
            return 
@"Void Animator.MatchTarget(Vector3 matchPosition, Quaternion matchRotation, AvatarTarget targetBodyPart, MatchTargetWeightMask weightMask, Float startNormalizedTime, Float targetNormalizedTime)

Automatically adjust the gameobject position and rotation so that the AvatarTarget reaches the matchPosition when the current state is at the specified progress.

matchPositionThe position we want the body part to reach.
matchRotationThe rotation in which we want the body part to be.
targetBodyPartThe body part that is involved in the match.
weightMaskStructure that contains weights for matching position and rotation.
startNormalizedTimeStart time within the animation clip (0 - beginning of clip, 1 - end of clip).
targetNormalizedTimeEnd time within the animation clip (0 - beginning of clip, 1 - end of clip), values greater than 1 can be set to trigger a match after a certain number of loops. Ex: 2.3 means at 30% of 2nd loop.
";
        }
    }      
}
