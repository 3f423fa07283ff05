/*
 * Reads the playerId of a MessageEventArgs through a data plug that is pulled on demand. The class
 * has no Execute, so playerId_GetData does the lookup each time.
 */
using System;

using UnityEngine;
using UnityEngine.Networking.PlayerConnection;

namespace MiveRel.GlyphHammer {
#region Class Implementation
    [GlyphSupportsPlug(typeof(MessageEventArgs))]
    [GlyphSupportsSocket(typeof(Int32))]
    [GlyphNode("MessageEventArgs/PlayerId", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PlayerId_Get")]
    public class GlyphMessageEventArgsPlayerId_Get : GlyphNoOp {
    #region Parameters
        public MessageEventArgs _refTarget;

        [GlyphDataSocket(typeof(MessageEventArgs), true, "MessageEventArgs", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(
            typeof(Int32),
            "playerId_GetData",
            true,
            "playerId",
            false,
            false
        )]
        public GlyphDataPlug playerIdPlug;
    #endregion

    #region Functions
        /// <summary>
        /// Re-resolves the event args on every call and throws GlyphInvalidDataException when their
        /// socket is inactive. It returns the id as a boxed Int32, so an id of 7 comes back as
        /// object holding 7.
        /// </summary>
        public object playerId_GetData() {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<MessageEventArgs>();

            return _refTarget.playerId;
        }
    #endregion

    #region Methods
    #endregion

    #region Tooltip
        public override string GetTooltip() {
            return "playerId\r\n\r\nThe Player ID that the data is received from.\r\n\r\n";
        }
    #endregion
    }
#endregion
}
