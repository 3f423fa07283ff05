/*
 * Holds C# source templates for generating glyph node classes, using $-prefixed placeholders for
 * names, types and code fragments. op and noop are whole-file skeletons, and the smaller fragments
 * fill their slots, such as $REFTARGET, $SOCKETS, $PLUGS, $EXCEPCHECK, $CALC_RESULT and $TOOLTIP.
 * Doubled quotes inside these verbatim strings come out as single quotes in the emitted code.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer.Editor
{
    public static class GlyphNodeTemplate
    {

        /// <summary>
        /// The emitted Execute runs the target check, then the local socket reads, then the call,
        /// and finally returns base.Execute. The call needs _refTarget already read, so this order
        /// matters.
        /// </summary>
        public const string op = @"
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    $PLUG_SUPPORT
    $SOCKET_SUPPORT
    [GlyphNode(""$CLASS_LABEL/$METHOD_LABEL"", functionSignature = ""$FUNCSIG"")]
    public class Glyph$CLASS_NAME$METHOD_NAME : GlyphOp
    {
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            $EXCEPCHECK
            $LOCAL_DATA_CHECK
            $CALC_RESULT
   
            return base.Execute(addl);
        }


        // Target --------------------------------------------------------------------
        $REFTARGET


        // Sockets -------------------------------------------------------------------
        $SOCKETS


        // Plugs ---------------------------------------------------------------------
        $PLUGS

        
        $TOOLTIP
    }
}";

        /// <summary>
        /// Emits no Execute override. The class name is built from $FUNCSIG and the label from
        /// $METHOD_NAME.
        /// </summary>
        public const string noop = @"
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    $PLUG_SUPPORT
    $SOCKET_SUPPORT
    [GlyphNode(""$CLASS_LABEL/$METHOD_NAME"", functionSignature = ""$FUNCSIG"")]
    public class Glyph$CLASS_NAME$FUNCSIG : GlyphNoOp
    {
        // Target --------------------------------------------------------------------
        $REFTARGET


        // Sockets -------------------------------------------------------------------
        $SOCKETS


        // Plugs ---------------------------------------------------------------------
        $PLUGS

        
        $TOOLTIP
    }
}";

        /// <summary>
        /// Throws GlyphInvalidDataException when the target socket is inactive; otherwise it reads
        /// _refTarget as $TYPE.
        /// </summary>
        public const string exceptionCheck = @"
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
        _refTarget = _refTargetSocket.GetData<$TYPE>();
";


        /// <summary>
        /// The fixed names _refTarget and _refTargetSocket are the ones that exceptionCheck,
        /// plugProp and the invoke fragments refer to.
        /// </summary>
        public const string refTarget = @"
        public $TYPE _refTarget;
        [GlyphDataSocket(typeof($TYPE), true, ""$TNAME"", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
";


        /// <summary>
        /// Passes the local_ field name to the attribute instead of an $ISARRAY slot; for example,
        /// $SOCKET_NAME = speed emits local_speed and speedSocket.
        /// </summary>
        public const string socketLocalData = @"

        public $TYPE local_$SOCKET_NAME;
        [GlyphDataSocket(typeof($TYPE), true, ""$SOCKET_NAME"", ""local_$SOCKET_NAME"")]
        public GlyphDataSocket $SOCKET_NAMESocket;";

        /// <summary>
        /// $ISARRAY follows the closing quote directly, so any non-empty replacement must bring its
        /// own leading comma.
        /// </summary>
        public const string socket = @"

        public $TYPE local_$SOCKET_NAME;
        [GlyphDataSocket(typeof($TYPE), true, ""$SOCKET_NAME""$ISARRAY)]
        public GlyphDataSocket $SOCKET_NAMESocket;";


        /// <summary>
        /// Overwrites local_$SOCKET_NAME only when the socket is active; otherwise the field keeps
        /// its current value.
        /// </summary>
        public const string localDataCheck = @"
            if ($SOCKET_NAMESocket.isItemActive) { local_$SOCKET_NAME = $SOCKET_NAMESocket.GetData<$TYPE>(); }";


        /// <summary>
        /// The getter re-checks and reloads the target on every read instead of relying on Execute.
        /// </summary>
        public const string plugProp = @"

        public object $PLUG_NAME_GetData() 
        { 
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<$CLASST>();
            return _refTarget.$PLUG_NAME;
        }
        [GlyphDataPlug(typeof($TYPE), ""$PLUG_NAME_GetData"", true, ""$PLUG_NAME""$ISARRAY)]
        public GlyphDataPlug $PLUG_NAMEPlug;";


        public const string plugPropStatic = @"

        public object $PLUG_NAME_GetData() { return $CLASST.$PLUG_NAME; }
        [GlyphDataPlug(typeof($TYPE), ""$PLUG_NAME_GetData"", true, ""$PLUG_NAME""$ISARRAY)]
        public GlyphDataPlug $PLUG_NAMEPlug;";


        public const string plugOut = @"

        public $TYPE $PLUG_NAMEValue;
        public object $PLUG_NAMEGetData() { return $PLUG_NAMEValue; }
        [GlyphDataPlug(typeof($TYPE), ""$PLUG_NAMEGetData"", true, ""$PLUG_NAME""$ISARRAY)]
        public GlyphDataPlug $PLUG_NAMEPlug;";


        /// <summary>
        /// Because the names retValue and result are fixed, a generated class can hold only one
        /// copy of this fragment.
        /// </summary>
        public const string plugRet = @"

        public $TYPE retValue;
        public object ResultGetData() { return retValue; }
        [GlyphDataPlug(typeof($TYPE), ""ResultGetData"", true, ""$TNAME""$ISARRAY)]
        public GlyphDataPlug result;";


        public const string invokeRet = @"
            retValue = _refTarget.$METHOD_NAME($PARAMS);";


        public const string invoke = @"
            _refTarget.$METHOD_NAME($PARAMS);";


        public const string invokeRetStatic = @"
            retValue = $TYPE.$METHOD_NAME($PARAMS);";


        public const string invokeStatic = @"
            $TYPE.$METHOD_NAME($PARAMS);";


        /// <summary>
        /// Reads the local_ field that a socket fragment declares and that localDataCheck fills.
        /// </summary>
        public const string invokeProp = @"
            _refTarget.$PROP_NAME = local_$SOCKET_NAME;";


        public const string invokePropStatic = @"
            $TYPE.$PROP_NAME = local_$SOCKET_NAME;";


        /// <summary>
        /// $TIPBODY lands inside a verbatim string in the emitted code, so any double quote in it
        /// must appear doubled.
        /// </summary>
        public const string tooltip = @"
        public override string GetTooltip()
        {
            return @""$TIPBODY"";
        }
";
    }
}
