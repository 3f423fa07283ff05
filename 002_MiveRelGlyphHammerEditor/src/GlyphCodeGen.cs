/*
 * Generates C# source files for graph node classes from the public methods, properties and fields
 * declared on a given type, using reflection. Each Process method lists the declared public static
 * and instance members and filters out obsolete and unsupported ones. It builds an output path
 * under Application.dataPath plus dumpFolder plus the declaring type's name, and skips any file
 * that already exists, so a rerun only adds new nodes. The ComposeCodeString overloads fill
 * $-token templates by string replacement, optionally pull tooltip text from an XML documentation
 * file matched by GetMemberElementName, and MakeFile writes the result. All methods are static and
 * keep no state between calls.
 */
using System;
using UnityEngine;
using UnityEditor;
using System.IO;
using System.Reflection;
using System.Text;
using System.Linq;
using System.Xml;

namespace MiveRel.GlyphHammer.Editor
{
    public static class GlyphCodeGen
    {
        /// <summary>
        /// Writes one node file per eligible public method declared directly on type. xmlPath and
        /// unityModule pass straight through to ComposeCodeString, and a null result means no file.
        /// </summary>
        public static void ProcessTypeMethods(Type type, string xmlPath, bool unityModule, string dumpFolder)
        {
            // Declared outside the try so the catch block can log the path being generated when a
            // failure happens.
            string codePath = string.Empty;
            string codeFile = string.Empty;

            try
            {
                int matchNum = 0;
                string lastMethodName = string.Empty;
                // DeclaredOnly excludes inherited members. The IsSpecialName filter drops
                // special-name methods such as property accessors (get_X/set_X), operators and
                // event accessors. Properties get their own nodes through ProcessTypeProperties.
                MethodInfo[] methods = type.GetMethods(BindingFlags.Static
                    | BindingFlags.Public
                    | BindingFlags.DeclaredOnly
                    | BindingFlags.Instance).Where((m) => !m.IsSpecialName).ToArray();
                for (int i = 0; i < methods.Length; ++i)
                {
                    if (!methods[i].IsAbstract
                        && !methods[i].IsConstructor
                        && !methods[i].IsGenericMethodDefinition
                        && !methods[i].IsGenericMethod
                        && !methods[i].ContainsGenericParameters
                        && methods[i].GetCustomAttributes(typeof(ObsoleteAttribute), false).Length == 0)
                    {

                        // Overloads are numbered by runs. A method whose name equals the previous
                        // accepted method's name gets the next number, and any other name resets
                        // the count to 0. Only adjacent entries in the reflection array form a
                        // run, and methods rejected by the filter neither break nor advance it.
                        // Example: accepted Move(Vector3), Move(float, float), Stop() give
                        // matchNum 0, 1, 0 and files Glyph<Type>Move.cs, Glyph<Type>Move_1.cs,
                        // Glyph<Type>Stop.cs.
                        if (lastMethodName == methods[i].Name)
                        {
                            ++matchNum;
                        }
                        else
                        {
                            lastMethodName = methods[i].Name;
                            matchNum = 0;
                        }

                        // dumpFolder is appended directly to Application.dataPath, so it needs a
                        // leading "/". For example "/Nodes" yields
                        // ".../Assets/Nodes/<Type>/Glyph<Type><Method>.cs".
                        codePath = Application.dataPath + dumpFolder + "/" + methods[i].DeclaringType.Name;
                        codeFile = "/Glyph" + methods[i].DeclaringType.Name + methods[i].Name
                            + (matchNum > 0 ? "_" + matchNum : string.Empty) + ".cs";

                        // An existing file is never overwritten. Delete it to regenerate that
                        // node.
                        if (File.Exists(codePath + codeFile))
                        {
                            continue;
                        }

                        // The same matchNum goes into the class name, so the generated class gets
                        // the same "_n" suffix as its file.
                        string code = ComposeCodeString(methods[i], matchNum, xmlPath, unityModule);
                        if (!string.IsNullOrEmpty(code))
                        {
                            MakeFile(code, codePath, codeFile);
                        }
                    }
                }
            }
            catch
            {
                // Logs the last path computed, which is the current member's path or the previous
                // member's if the failure came before assignment. It then throws a plain
                // Exception, which ends the whole run for this type.
                UnityEngine.Debug.Log(codePath + codeFile);
                throw new Exception();
            }
        }

        /// <summary>
        /// Writes separate getter and setter node files for each non-obsolete, non-indexed public
        /// property declared on type.
        /// </summary>
        public static void ProcessTypeProperties(Type type, string xmlPath, bool unityModule, string dumpFolder)
        {
            string codePath = string.Empty;
            string codeFile = string.Empty;

            try
            {
                PropertyInfo[] props = type.GetProperties(BindingFlags.Static
                    | BindingFlags.Public
                    | BindingFlags.DeclaredOnly
                    | BindingFlags.Instance);
                for (int i = 0; i < props.Length; ++i)
                {
                    // Indexers have index parameters and cannot be read without arguments, so they
                    // are skipped.
                    if (props[i].GetCustomAttributes(typeof(ObsoleteAttribute), false).Length == 0
                        && props[i].GetIndexParameters().Length == 0)
                    {
                        // Upper-cases the first letter for the file name. For example, "enabled"
                        // becomes "Enabled", giving Glyph<Type>Enabled_Get.cs and
                        // Glyph<Type>Enabled_Set.cs.
                        string propName = props[i].Name.First().ToString().ToUpper() + props[i].Name.Substring(1);
                        string code = string.Empty;

                        // GetGetMethod() without arguments returns only a public getter. A
                        // property whose getter is non-public therefore gets no _Get node even
                        // when CanRead is true.
                        if (props[i].CanRead && props[i].GetGetMethod() != null)
                        {
                            codePath = Application.dataPath + dumpFolder + "/" + props[i].DeclaringType.Name;
                            codeFile = "/Glyph" + props[i].DeclaringType.Name + propName + "_Get.cs";
                            if (!File.Exists(codePath + codeFile))
                            {
                                code = ComposeCodeString(props[i], xmlPath, unityModule, true);
                                if (!string.IsNullOrEmpty(code))
                                {
                                    MakeFile(code, codePath, codeFile);
                                }
                            }
                        }
                        // Same rule for the setter: a property with a public get and a private set
                        // yields only the _Get file.
                        if (props[i].CanWrite && props[i].GetSetMethod() != null)
                        {
                            codePath = Application.dataPath + dumpFolder + "/" + props[i].DeclaringType.Name;
                            codeFile = "/Glyph" + props[i].DeclaringType.Name + propName + "_Set.cs";
                            if (!File.Exists(codePath + codeFile))
                            {
                                code = ComposeCodeString(props[i], xmlPath, unityModule, false);
                                if (!string.IsNullOrEmpty(code))
                                {
                                    MakeFile(code, codePath, codeFile);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                UnityEngine.Debug.Log(codePath + codeFile);
                throw new Exception();
            }
        }

        /// <summary>
        /// Writes getter and setter node files for each non-obsolete public field declared on type.
        /// Fields go through the same PropOrFieldCode path as properties.
        /// </summary>
        public static void ProcessTypeFields(Type type, string xmlPath, bool unityModule, string dumpFolder)
        {
            string codePath = string.Empty;
            string codeFile = string.Empty;

            try
            {
                FieldInfo[] fields = type.GetFields(BindingFlags.Static
                | BindingFlags.Public
                | BindingFlags.DeclaredOnly
                | BindingFlags.Instance);
                for (int i = 0; i < fields.Length; ++i)
                {
                    if (fields[i].GetCustomAttributes(typeof(ObsoleteAttribute), false).Length == 0)
                    {
                        string fieldName = fields[i].Name.First().ToString().ToUpper() + fields[i].Name.Substring(1);
                        string code = string.Empty;

                        codePath = Application.dataPath + dumpFolder + "/" + fields[i].DeclaringType.Name;
                        // Every accepted field gets a getter node, including const and readonly
                        // fields.
                        codeFile = "/Glyph" + fields[i].DeclaringType.Name + fieldName + "_Get.cs";
                        if (!File.Exists(codePath + codeFile))
                        {
                            code = ComposeCodeString(fields[i], xmlPath, unityModule, true);
                            if (!string.IsNullOrEmpty(code))
                            {
                                MakeFile(code, codePath, codeFile);
                            }
                        }

                        // Const (IsLiteral) and readonly (IsInitOnly) fields cannot be assigned,
                        // so they get no _Set node.
                        if (!fields[i].IsLiteral
                            && !fields[i].IsInitOnly)
                        {
                            codePath = Application.dataPath + dumpFolder + "/" + fields[i].DeclaringType.Name;
                            codeFile = "/Glyph" + fields[i].DeclaringType.Name + fieldName + "_Set.cs";
                            if (!File.Exists(codePath + codeFile))
                            {
                                code = ComposeCodeString(fields[i], xmlPath, unityModule, false);
                                if (!string.IsNullOrEmpty(code))
                                {
                                    MakeFile(code, codePath, codeFile);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                UnityEngine.Debug.Log(codePath + codeFile);
                throw new Exception();
            }
        }

        /// <summary>
        /// fileName is appended to path as is, so callers pass it with a leading "/".
        /// CreateDirectory creates every missing level and does nothing when the folder exists. An
        /// existing file is replaced, which is why the Process methods check for it first.
        /// </summary>
        public static void MakeFile(String code, String path, String fileName)
        {
            Directory.CreateDirectory(path);
            // Encoding.Unicode writes the file as UTF-16 little-endian.
            File.WriteAllText(path + fileName, code, System.Text.Encoding.Unicode);
        }

        /// <summary>
        /// Maps a module assembly name to a category prefix with a trailing slash. The prefix
        /// starts the node path in the GlyphNode attribute. For example, a member of a type from
        /// "UnityEngine.AudioModule" gets the path "Audio/" + class name + "/" + member label.
        /// </summary>
        private static string GetClassLabel(String asmName)
        {
            switch (asmName)
            {
                case "UnityEngine.PhysicsModule":
                case "UnityEngine.Physics2DModule":
                case "UnityEngine.VehiclesModule":
                case "UnityEngine.ClothModule":
                    return "Physics/";

                case "UnityEngine.ParticlesLegacyModule":
                case "UnityEngine.ParticleSystemModule":
                    return "Particles/";

                case "UnityEngine.AIModule":
                    return "Navigation/";

                case "UnityEngine.AnimationModule":
                    return "Animation/";

                case "UnityEngine.TextRenderingModule":
                case "UnityEngine.UIModule":
                case "UnityEngine.UI":
                    return "UI/";

                case "UnityEngine.InputModule":
                    return "Input/";

                case "UnityEngine.AudioModule":
                    return "Audio/";

                case "UnityEngine.VideoModule":
                    return "Video/";

                // Any other assembly, including project assemblies, gets no category, so the node
                // path starts directly with the class name.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns the source of one method node, or null when the method cannot be expressed. That
        /// happens when the return type or any parameter is a multi-dimensional array, an
        /// interface, generic or abstract, or when unityModule is set and no doc entry exists. When
        /// overloadNum is greater than 0, "_n" is appended to the generated class name.
        /// </summary>
        private static string ComposeCodeString(MethodInfo method, int overloadNum, string xmlPath, bool unityModule)
        {
            //Only support 1 dimension array
            if ((method.ReturnType.IsArray && method.ReturnType.GetArrayRank() > 1)
                || method.ReturnType.IsInterface
                || method.ReturnType.IsGenericTypeDefinition
                || method.ReturnType.IsGenericType
                || method.ReturnType.IsAbstract)
                return null;
            // A single unsupported parameter rejects the whole method.
            ParameterInfo[] _params = method.GetParameters();
            foreach (ParameterInfo param in _params)
            {
                if ((param.ParameterType.IsArray && param.ParameterType.GetArrayRank() > 1)
                || param.ParameterType.IsInterface
                || param.ParameterType.IsGenericTypeDefinition
                || param.ParameterType.IsGenericType
                || param.ParameterType.IsAbstract)
                    return null;
            }

            bool hasDoc = false;
            string doc = string.Empty;
            //get doc first
            if (!string.IsNullOrEmpty(xmlPath))
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, external resources such as DTDs are not fetched while the file
                // loads.
                xmlDoc.XmlResolver = null;
                // The XML file is loaded and parsed again on every call. Nothing is cached between
                // members.
                xmlDoc.Load(xmlPath);
                string memberName = GetMemberElementName(method);
                // Expects a root <doc> element with a <members> child, the usual XML documentation
                // layout. The first <member> whose name attribute equals the doc ID wins.
                foreach (XmlElement elem in xmlDoc["doc"]["members"])
                {
                    if (elem.Name == "member" && elem.GetAttribute("name") == memberName)
                    {
                        hasDoc = true;
                        doc += GetDocNiceMethodName(method) + "\r\n\r\n";
                        // The tooltip is built as the signature line, a blank line, the summary,
                        // another blank line, then the other child elements. Quotes are doubled
                        // because the text ends up in a verbatim @"..." literal in the generated
                        // GetTooltip, where "" stands for one quote. For example, Returns "up"
                        // becomes Returns ""up"".
                        doc += (elem["summary"] != null ? elem["summary"].InnerText.Replace("\"", "\"\"") : string.Empty) + "\r\n\r\n";
                        foreach (XmlElement child in elem)
                        {
                            if (child.Name != "summary")
                            {
                                // Covers elements such as <param name="x"> and <returns>, one line
                                // each, with the name attribute (empty for returns) followed by
                                // the text.
                                doc += child.GetAttribute("name") + child.InnerText.Replace("\"", "\"\"") + "\r\n";
                            }
                        }
                        break;
                    }
                }
            }

            // With unityModule, undocumented members produce no node. If xmlPath is empty as well,
            // hasDoc stays false and every method returns null.
            if (unityModule && !hasDoc)
                return null;

            // The node path is built as category, class nice name, then method name, for example
            // "Physics/<nice name>/AddForce". ownerType is the full type name used for typed
            // references in the generated code.
            string atrClassLabel = GetClassLabel(method.Module.Assembly.GetName().Name);
            string atrClassName = GlyphEditorUtility.GetNiceNameFromType(method.DeclaringType.UnderlyingSystemType);
            atrClassLabel += atrClassName;
            string ownerType = method.DeclaringType.FullName;
            string atrMethodName = GetLabelNiceMethodName(method);

            // Each fragment inserted into this template is fully substituted before insertion, and
            // each token is replaced once over the whole text.
            string strTemplate =
@"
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

            //replace type
            strTemplate = strTemplate.Replace("$TYPE", ownerType);

            //replace class in class node
            strTemplate = strTemplate.Replace("$CLASS_NAME", atrClassName);

            //replace method name
            strTemplate = strTemplate.Replace("$METHOD_NAME", method.Name + (overloadNum > 0 ? "_" + overloadNum : string.Empty));

            //replace class label
            strTemplate = strTemplate.Replace("$CLASS_LABEL", atrClassLabel);

            //replace method label
            strTemplate = strTemplate.Replace("$METHOD_LABEL", method.Name);

            //replace signature
            strTemplate = strTemplate.Replace("$FUNCSIG", atrMethodName);

            // An empty doc yields a tooltip that returns an empty string.
            strTemplate = strTemplate.Replace("$TOOLTIP",
@"
        public override string GetTooltip()
        {
            return @""$TIPBODY"";
        }
".Replace("$TIPBODY", doc));

            // strPlugSupport gathers input types (the target and by-value parameters) for
            // GlyphSupportsPlug. strSocketSupport gathers output types (out/ref parameters and the
            // return value) for GlyphSupportsSocket. strFuncCall holds the argument list,
            // strDataSample the socket reads, and strFuncBody the call statement.
            string strExcepCheck = string.Empty;
            string strSockets = string.Empty;
            string strRefTarget = string.Empty;
            string strPlugs = string.Empty;
            string strDataSample = string.Empty;
            string strFuncCall = string.Empty;
            string strFuncBody = string.Empty;
            string strSocketSupport = string.Empty;
            string strPlugSupport = string.Empty;

            //0. default reference target-----------------------------
            if (!method.IsStatic)
            {
                // For instance methods the owner type is the first entry, and parameter types
                // follow after ", ".
                strPlugSupport = "typeof(" + ownerType + ")";
                // The target socket is labelled with the declaring type's short name and marked
                // hasPriority.
                strRefTarget =
@"
        public $TYPE _refTarget;
        [GlyphDataSocket(typeof($TYPE), true, ""$TNAME"", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
";
                strRefTarget = strRefTarget.Replace("$TYPE", ownerType);
                strRefTarget = strRefTarget.Replace("$TNAME", method.DeclaringType.Name);
                strFuncBody =
@"
            _refTarget.$METHOD_NAME($PARAMS);";
                // An instance node throws GlyphInvalidDataException when its target socket is
                // inactive, before any parameter is read. Otherwise it loads _refTarget from the
                // socket.
                strExcepCheck =
@"
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
        _refTarget = _refTargetSocket.GetData<$TYPE>();
";
                strExcepCheck = strExcepCheck.Replace("$TYPE", ownerType);
            }
            else
            {
                // A static call goes through the full type name and needs no target socket.
                strFuncBody =
@"
            $TYPE.$METHOD_NAME($PARAMS);";
                strFuncBody = strFuncBody.Replace("$TYPE", ownerType);
            }
            // $PARAMS stays in place until the argument list below is complete.
            strFuncBody = strFuncBody.Replace("$METHOD_NAME", method.Name);

            //1. make sockets sample plugs sample inputvar sample! use comma seperation
            if (_params != null)
            {
                for (int i = 0; i < _params.Length; ++i)
                {
                    // Out parameters also report IsByRef, so IsOut must be tested first to emit
                    // "out" rather than "ref". Example: TryGet(string key, out int value) builds
                    // the argument list "local_key, out valueValue".
                    if (_params[i].IsOut)
                    {
                        strFuncCall += "out " + _params[i].Name + "Value";
                    }
                    else if (_params[i].ParameterType.IsByRef)
                    {
                        strFuncCall += "ref " + _params[i].Name + "Value";
                    }
                    else
                    {
                        // By-value arguments come from local_<name> fields that the parameter
                        // sockets fill.
                        strFuncCall += "local_" + _params[i].Name;
                    }
                    if (i < _params.Length - 1)
                    {
                        strFuncCall += ", ";
                    }

                    // Uses the element type of a by-ref or array type. For example, out int gives
                    // Int32, named "System.Int32", and float[] gives Single with isArray set, so
                    // "[]" is added back where the full type is needed.
                    Type plugType = _params[i].ParameterType.IsByRef || _params[i].ParameterType.IsArray ? _params[i].ParameterType.GetElementType() : _params[i].ParameterType;
                    string plugTypeStr = plugType.FullName.Replace("+", ".");
                    bool isArray = _params[i].ParameterType.IsArray;
                    // Out and ref parameters become output plugs. The call writes into the
                    // <name>Value field, and <name>GetData hands that value to the plug.
                    if (_params[i].IsOut || _params[i].ParameterType.IsByRef)
                    {
                        strPlugs +=
@"

        public $TYPE $PLUG_NAMEValue;
        public object $PLUG_NAMEGetData() { return $PLUG_NAMEValue; }
        [GlyphDataPlug(typeof($TYPE), ""$PLUG_NAMEGetData"", true, ""$PLUG_NAME""$ISARRAY)]
        public GlyphDataPlug $PLUG_NAMEPlug;";
                        // Each appended block is substituted right away. Earlier blocks have no
                        // tokens left, so replacing over the whole strPlugs only touches the new
                        // block. Deferring these replaces would write this parameter's names into
                        // every pending block.
                        strPlugs = strPlugs.Replace("$TYPE", isArray ? plugTypeStr + "[]" : plugTypeStr);
                        strPlugs = strPlugs.Replace("$PLUG_NAME", _params[i].Name);
                        strPlugs = strPlugs.Replace("$ISARRAY", isArray ? ", true" : string.Empty);

                        if (!string.IsNullOrEmpty(strSocketSupport))
                        {
                            strSocketSupport += ", ";
                        }
                        strSocketSupport += "typeof(" + plugTypeStr + ")";
                    }
                    else
                    {
                        // An inactive socket leaves local_<name> as it was, either the field's
                        // default or an earlier value, and the call still runs with it.
                        strDataSample +=
@"
            if ($SOCKET_NAMESocket.isItemActive) { local_$SOCKET_NAME = $SOCKET_NAMESocket.GetData<$TYPE>(); }";
                        strDataSample = strDataSample.Replace("$TYPE", isArray ? plugTypeStr + "[]" : plugTypeStr);
                        strDataSample = strDataSample.Replace("$SOCKET_NAME", _params[i].Name);

                        // Non-array primitives and input-field types get the socket form whose
                        // extra "local_<name>" argument names the backing field. All other types
                        // use the shorter form, and arrays are flagged isArrayConnector.
                        if (!isArray && (plugType.IsPrimitive || IsInputFieldType(plugType)))
                        {
                            strSockets +=
@"

        public $TYPE local_$SOCKET_NAME;
        [GlyphDataSocket(typeof($TYPE), true, ""$SOCKET_NAME"", ""local_$SOCKET_NAME"")]
        public GlyphDataSocket $SOCKET_NAMESocket;";
                            strSockets = strSockets.Replace("$TYPE", plugTypeStr);
                            strSockets = strSockets.Replace("$SOCKET_NAME", _params[i].Name);
                        }
                        else
                        {
                            strSockets +=
@"

        public $TYPE local_$SOCKET_NAME;
        [GlyphDataSocket(typeof($TYPE), true, ""$SOCKET_NAME""$ISARRAY)]
        public GlyphDataSocket $SOCKET_NAMESocket;";
                            strSockets = strSockets.Replace("$TYPE", isArray ? plugTypeStr + "[]" : plugTypeStr);
                            strSockets = strSockets.Replace("$SOCKET_NAME", _params[i].Name);
                            strSockets = strSockets.Replace("$ISARRAY", isArray ? ", isArrayConnector = true" : string.Empty);
                        }

                        // By-value parameter types are added to the plug support list after any
                        // earlier entries.
                        if (!string.IsNullOrEmpty(strPlugSupport))
                        {
                            strPlugSupport += ", ";
                        }
                        strPlugSupport += "typeof(" + plugTypeStr + ")";
                    }
                }
            }

            // Sockets are complete at this point, but $PLUGS waits because the result plug is
            // still to be added.
            strTemplate = strTemplate.Replace("$SOCKETS", strSockets);

            //3. make return value
            ParameterInfo retParam = method.ReturnParameter;
            // Uses FullName with '+' turned into '.', so a nested return type keeps its outer
            // type name.
            Type retType = retParam.ParameterType.IsByRef || retParam.ParameterType.IsArray ? retParam.ParameterType.GetElementType() : retParam.ParameterType;
            string plugTypeName = retType.FullName.Replace("+", ".");
            bool isArr = retParam.ParameterType.IsArray;
            // A void method's body stays a plain call without an assignment. It gets no result
            // plug, except an instance method of a value type, whose result plug hands on
            // _refTarget, the node's own copy of the target, as the call changed it.
            if (retParam != null && retType != typeof(void))
            {
                //plugs result
                strPlugs +=
@"

        public $TYPE retValue;
        public object ResultGetData() { return retValue; }
        [GlyphDataPlug(typeof($TYPE), ""ResultGetData"", true, ""$TNAME""$ISARRAY)]
        public GlyphDataPlug result;";
                // Example: a return type of Vector3[] gives the field type
                // "UnityEngine.Vector3[]", the plug label "Vector3" and the ", true" array flag.
                strPlugs = strPlugs.Replace("$TYPE", isArr ? plugTypeName + "[]" : plugTypeName);
                strPlugs = strPlugs.Replace("$TNAME", retType.Name);
                strPlugs = strPlugs.Replace("$ISARRAY", isArr ? ", true" : string.Empty);
                strPlugs = strPlugs.Replace("$PLUG_NAME", retParam.Name);

                // The return type is added to the socket support list after any out/ref types.
                if (!string.IsNullOrEmpty(strSocketSupport))
                {
                    strSocketSupport += ", ";
                }
                strSocketSupport += "typeof(" + plugTypeName + ")";

                //func
                if (method.IsStatic)
                {
                    // A non-void method replaces the earlier call body with an assignment to
                    // retValue, which ResultGetData hands to the result plug.
                    strFuncBody =
@"
            retValue = $TYPE.$METHOD_NAME($PARAMS);";
                    strFuncBody = strFuncBody.Replace("$TYPE", ownerType);
                }
                else
                {
                    strFuncBody =
@"
            retValue = _refTarget.$METHOD_NAME($PARAMS);";
                }
                strFuncBody = strFuncBody.Replace("$METHOD_NAME", method.Name);
            }
            else if (!method.IsStatic && method.DeclaringType.IsValueType)
            {
                strPlugs += ValueTypeResultPlug(method.DeclaringType);
            }

            strTemplate = strTemplate.Replace("$PLUGS", strPlugs);
            // Fills in the finished argument list. A parameterless method gets an empty argument
            // list.
            strFuncBody = strFuncBody.Replace("$PARAMS", strFuncCall);
            strTemplate = strTemplate.Replace("$LOCAL_DATA_CHECK", strDataSample);
            strTemplate = strTemplate.Replace("$CALC_RESULT", strFuncBody);
            strTemplate = strTemplate.Replace("$REFTARGET", strRefTarget);
            strTemplate = strTemplate.Replace("$EXCEPCHECK", strExcepCheck);

            // An empty list replaces its token with an empty string, so no attribute is emitted.
            // For example, a static void method without parameters gets neither attribute.
            strTemplate = strTemplate.Replace("$PLUG_SUPPORT"
                , string.IsNullOrEmpty(strPlugSupport) ? strPlugSupport : "[GlyphSupportsPlug(" + strPlugSupport + ")]");
            strTemplate = strTemplate.Replace("$SOCKET_SUPPORT"
                , string.IsNullOrEmpty(strSocketSupport) ? strSocketSupport : "[GlyphSupportsSocket(" + strSocketSupport + ")]");
            return strTemplate;
        }

        /// <summary>
        /// Staticness is read from the getter, or from the setter when there is no getter.
        /// </summary>
        private static string ComposeCodeString(PropertyInfo prop, string xmlPath, bool unityModule, bool noop = false)
        {
            // Passing true also finds non-public accessors, so a property whose only getter is
            // private still reports staticness here.
            return PropOrFieldCode(prop, prop.PropertyType, (prop.GetGetMethod(true) ?? prop.GetSetMethod(true)).IsStatic, xmlPath, unityModule, noop);
        }

        /// <summary>
        /// Fields have no accessors, so staticness is read from the field itself.
        /// </summary>
        private static string ComposeCodeString(FieldInfo field, string xmlPath, bool unityModule, bool noop = false)
        {
            return PropOrFieldCode(field, field.FieldType, field.IsStatic, xmlPath, unityModule, noop);
        }

        /// <summary>
        /// With noop true this builds the getter node, a GlyphNoOp without Execute. With noop false
        /// it builds the setter node, a GlyphOp whose Execute assigns the member. Rejection rules
        /// and the doc lookup match the method version.
        /// </summary>
        private static string PropOrFieldCode(MemberInfo prop, Type propType, bool isStatic, string xmlPath, bool unityModule, bool noop = false)
        {
            if (propType.IsArray && propType.GetArrayRank() > 1)
                return null;
            if (propType.IsInterface
                || propType.IsGenericTypeDefinition
                || propType.IsGenericType
                || propType.IsAbstract)
                return null;

            bool hasDoc = false;
            string doc = string.Empty;
            //get doc first
            if (!string.IsNullOrEmpty(xmlPath))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(xmlPath);
                string memberName = GetMemberElementName(prop);
                foreach (XmlElement elem in xmlDoc["doc"]["members"])
                {
                    if (elem.Name == "member" && elem.GetAttribute("name") == memberName)
                    {
                        hasDoc = true;
                        // The tooltip starts with the bare member name instead of a signature
                        // line.
                        doc += prop.Name + "\r\n\r\n";
                        doc += (elem["summary"] != null ? elem["summary"].InnerText.Replace("\"", "\"\"") : string.Empty) + "\r\n\r\n";
                        foreach (XmlElement child in elem)
                        {
                            if (child.Name != "summary")
                            {
                                // Each line has the form "name: text". An element without a name
                                // attribute, such as <value>, gives ": text".
                                doc += child.GetAttribute("name") + ": " + child.InnerText.Replace("\"", "\"\"") + "\r\n";
                            }
                        }
                        break;
                    }
                }
            }

            if (unityModule && !hasDoc)
                return null;

            string atrClassLabel = GetClassLabel(prop.Module.Assembly.GetName().Name);
            string atrClassName = GlyphEditorUtility.GetNiceNameFromType(prop.DeclaringType.UnderlyingSystemType);
            atrClassLabel += atrClassName;
            string ownerType = prop.DeclaringType.FullName;

            string strTemplate = string.Empty;
            string strExcepCheck = string.Empty;
            string strSockets = string.Empty;
            string strRefTarget = string.Empty;
            string strPlugs = string.Empty;
            string strDataSample = string.Empty;
            string strFuncBody = string.Empty;
            string strPlugSupport = string.Empty;
            string strSocketSupport = string.Empty;

            // For example, "enabled" gives "Enabled", and the function signature becomes
            // "Enabled_Get" or "Enabled_Set".
            string atrMethodName = char.ToUpper(prop.Name.First()) + prop.Name.Substring(1);
            string atrFuncSig = atrMethodName + (noop ? "_Get" : "_Set");

            // The getter class is named Glyph<class>Enabled_Get and its node path ends in
            // "Enabled". The setter class is named Glyph<class>Enabled, with the label "Enabled"
            // and the signature Enabled_Set.
            strTemplate = noop ?
@"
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
}" :
@"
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

            //replace type
            strTemplate = strTemplate.Replace("$TYPE", ownerType);

            //replace class label
            strTemplate = strTemplate.Replace("$CLASS_LABEL", atrClassLabel);

            //replace class in class node
            strTemplate = strTemplate.Replace("$CLASS_NAME", atrClassName);

            //replace method name
            strTemplate = strTemplate.Replace("$METHOD_NAME", atrMethodName);

            //replace signature
            strTemplate = strTemplate.Replace("$FUNCSIG", atrFuncSig);

            strTemplate = strTemplate.Replace("$TOOLTIP",
@"
        public override string GetTooltip()
        {
            return @""$TIPBODY"";
        }
".Replace("$TIPBODY", doc));

            //0. default reference target-------------------------------
            Type propertyType = propType.IsByRef || propType.IsArray ? propType.GetElementType() : propType;
            // For an array-typed member this is the element type's name, and isArray records the
            // array.
            string propTypeStr = propertyType.FullName.Replace("+", ".");
            bool isArray = propType.IsArray;

            // Getter nodes have no Execute. The value is read only when a plug's GetData method is
            // called.
            if (noop)
            {
                //default target
                if (!isStatic)
                {
                    strPlugSupport = "typeof(" + ownerType + ")";
                    strRefTarget =
@"
        public $TYPE _refTarget;
        [GlyphDataSocket(typeof($TYPE), true, ""$TNAME"", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
";
                    strRefTarget = strRefTarget.Replace("$TYPE", ownerType);
                    strRefTarget = strRefTarget.Replace("$TNAME", prop.DeclaringType.Name);
                    // The instance getter loads the target each time the plug is read and throws
                    // GlyphInvalidDataException when the target socket is inactive.
                    strPlugs +=
@"

        public object $PLUG_NAME_GetData() 
        { 
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<$CLASST>();
            return _refTarget.$PLUG_NAME;
        }
        [GlyphDataPlug(typeof($TYPE), ""$PLUG_NAME_GetData"", true, ""$PLUG_NAME""$ISARRAY)]
        public GlyphDataPlug $PLUG_NAMEPlug;";
                }
                else
                {
                    // The static getter reads the member through the full owner type name and
                    // needs no target socket.
                    strPlugs +=
@"

        public object $PLUG_NAME_GetData() { return $CLASST.$PLUG_NAME; }
        [GlyphDataPlug(typeof($TYPE), ""$PLUG_NAME_GetData"", true, ""$PLUG_NAME""$ISARRAY)]
        public GlyphDataPlug $PLUG_NAMEPlug;";
                }

                // This also fills $PLUG_NAME_GetData and $PLUG_NAMEPlug with the uncapitalized
                // name. For example, "enabled" yields enabled_GetData and enabledPlug.
                strPlugs = strPlugs.Replace("$PLUG_NAME", prop.Name);
                // For arrays the plug is typed with the element type and flagged isArrayConnector
                // instead.
                strPlugs = strPlugs.Replace("$TYPE", propTypeStr);
                strPlugs = strPlugs.Replace("$CLASST", ownerType);
                strPlugs = strPlugs.Replace("$ISARRAY", isArray ? ", isArrayConnector = true" : string.Empty);
                // A getter's socket support holds only the member type. Its plug support holds the
                // owner type only for instance members.
                strSocketSupport = "typeof(" + propTypeStr + ")";
            }
            else
            {
                //ON METHOD LABEL OVERWRITE FOR SET
                strTemplate = strTemplate.Replace("$METHOD_LABEL", atrMethodName);

                //default target
                if (!isStatic)
                {
                    strPlugSupport = "typeof(" + ownerType + ")";
                    strRefTarget =
@"
        public $TYPE _refTarget;
        [GlyphDataSocket(typeof($TYPE), true, ""$TNAME"", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
";
                    strRefTarget = strRefTarget.Replace("$TYPE", ownerType);
                    strRefTarget = strRefTarget.Replace("$TNAME", prop.DeclaringType.Name);
                    // The setter assigns the local_<name> socket value to the target's member.
                    strFuncBody =
@"
            _refTarget.$PROP_NAME = local_$SOCKET_NAME;";
                    strExcepCheck =
@"
        if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
        _refTarget = _refTargetSocket.GetData<$TYPE>();
";
                    strExcepCheck = strExcepCheck.Replace("$TYPE", ownerType);
                    // _refTarget of a value type is the node's own copy, so a result plug hands on
                    // the changed copy.
                    if (prop.DeclaringType.IsValueType)
                    {
                        strPlugs += ValueTypeResultPlug(prop.DeclaringType);
                    }
                }
                else
                {
                    strFuncBody =
@"
            $TYPE.$PROP_NAME = local_$SOCKET_NAME;";
                    strFuncBody = strFuncBody.Replace("$TYPE", ownerType);
                }
                strFuncBody = strFuncBody.Replace("$PROP_NAME", prop.Name);
                strFuncBody = strFuncBody.Replace("$SOCKET_NAME", prop.Name);

                // An inactive value socket leaves local_<name> unchanged, and the assignment still
                // runs with that value.
                strDataSample +=
@"
            if ($SOCKET_NAMESocket.isItemActive) { local_$SOCKET_NAME = $SOCKET_NAMESocket.GetData<$TYPE>(); }";
                strDataSample = strDataSample.Replace("$TYPE", isArray ? propTypeStr + "[]" : propTypeStr);
                strDataSample = strDataSample.Replace("$SOCKET_NAME", prop.Name);

                if (!isArray && (propertyType.IsPrimitive || IsInputFieldType(propertyType)))
                {
                    strSockets +=
@"

        public $TYPE local_$SOCKET_NAME;
        [GlyphDataSocket(typeof($TYPE), true, ""$SOCKET_NAME"", ""local_$SOCKET_NAME"")]
        public GlyphDataSocket $SOCKET_NAMESocket;";
                    strSockets = strSockets.Replace("$TYPE", propTypeStr);
                    strSockets = strSockets.Replace("$SOCKET_NAME", prop.Name);
                }
                else
                {
                    strSockets +=
@"

        public $TYPE local_$SOCKET_NAME;
        [GlyphDataSocket(typeof($TYPE), true, ""$SOCKET_NAME""$ISARRAY)]
        public GlyphDataSocket $SOCKET_NAMESocket;";
                    strSockets = strSockets.Replace("$TYPE", isArray ? propTypeStr + "[]" : propTypeStr);
                    strSockets = strSockets.Replace("$SOCKET_NAME", prop.Name);
                    strSockets = strSockets.Replace("$ISARRAY", isArray ? ", isArrayConnector = true" : string.Empty);
                }

                if (!string.IsNullOrEmpty(strPlugSupport))
                {
                    strPlugSupport += ", ";
                }
                // Plug support lists the owner type first for instance members, then the member
                // type.
                strPlugSupport += "typeof(" + propTypeStr + ")";
            }



            // The getter template has no $EXCEPCHECK, $LOCAL_DATA_CHECK or $CALC_RESULT tokens,
            // and their strings stay empty for getters, so those replaces change nothing there.
            strTemplate = strTemplate.Replace("$PLUGS", strPlugs);
            strTemplate = strTemplate.Replace("$SOCKETS", strSockets);
            strTemplate = strTemplate.Replace("$REFTARGET", strRefTarget);
            strTemplate = strTemplate.Replace("$EXCEPCHECK", strExcepCheck);
            strTemplate = strTemplate.Replace("$LOCAL_DATA_CHECK", strDataSample);
            strTemplate = strTemplate.Replace("$CALC_RESULT", strFuncBody);

            strTemplate = strTemplate.Replace("$PLUG_SUPPORT"
                , string.IsNullOrEmpty(strPlugSupport) ? strPlugSupport : "[GlyphSupportsPlug(" + strPlugSupport + ")]");
            strTemplate = strTemplate.Replace("$SOCKET_SUPPORT"
                , string.IsNullOrEmpty(strSocketSupport) ? strSocketSupport : "[GlyphSupportsSocket(" + strSocketSupport + ")]");

            return strTemplate;
        }

        /// <summary>
        /// The result plug of a node whose target is a value type. It hands on _refTarget, the
        /// node's own copy of the target, as the node changed it.
        /// </summary>
        private static string ValueTypeResultPlug(Type owner)
        {
            // The type uses the owner's FullName, and the plug carries no array flag.
            return
@"

        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof($TYPE), ""ResultGetData"", true, ""$TNAME"")]
        public GlyphDataPlug result;".Replace("$TYPE", owner.FullName).Replace("$TNAME", owner.Name);
        }

        /// <summary>
        /// Together with primitives, these types get the socket form that names a local_ backing
        /// field. Enum types match through IsSubclassOf(System.Enum).
        /// </summary>
        private static bool IsInputFieldType(Type t)
        {
            return t == typeof(Vector3) || t == typeof(Vector2) || t == typeof(Quaternion) || t == typeof(Color) || t == typeof(string) || t.IsSubclassOf(typeof(System.Enum));
        }

        /// <summary>
        /// Builds the XML documentation ID that doc files store in each member's name attribute: a
        /// kind letter, a colon, then the qualified name.
        /// </summary>
        private static string GetMemberElementName(MemberInfo member)
        {
            char prefix;
            // A type uses its own FullName. Any other member uses the declaring type's FullName, a
            // dot, and the member name.
            string elementName = member is Type ? ((Type)member).FullName : member.DeclaringType.FullName + "." + member.Name;
            switch (member.MemberType)
            {
                case MemberTypes.Constructor:
                    // Doc IDs spell constructor names as "#ctor". The case then falls through to
                    // method handling to add the parameter list.
                    elementName = elementName.Replace(".ctor", "#ctor");
                    goto case MemberTypes.Method;
                case MemberTypes.Method:
                    prefix = 'M';
                    // Parameter types use reflection FullName, converted to doc ID spelling:
                    // '+' becomes '.' and by-ref '&' becomes '@'.
                    string arguments = string.Join(",", ((MethodBase)member).GetParameters().Cast<ParameterInfo>().Select(x => x.ParameterType.FullName.Replace('+', '.').Replace('&', '@')).ToArray());
                    // A parameterless method gets no parentheses, for example
                    // "M:UnityEngine.Transform.DetachChildren". With parameters the result looks
                    // like
                    // "M:UnityEngine.Transform.Rotate(UnityEngine.Vector3,UnityEngine.Space)".
                    if (!string.IsNullOrEmpty(arguments))
                        elementName += "(" + arguments + ")";
                    break;
                case MemberTypes.Field:
                    prefix = 'F';
                    break;
                case MemberTypes.Property:
                    prefix = 'P';
                    break;
                case MemberTypes.NestedType:
                    // Nested type names use '+' in reflection but '.' in doc IDs.
                    elementName = elementName.Replace('+', '.');
                    goto case MemberTypes.TypeInfo;
                case MemberTypes.TypeInfo:
                    prefix = 'T';
                    break;
                case MemberTypes.Event:
                    prefix = 'E';
                    break;
                default:
                    // Any other member kind, such as a custom member, raises ArgumentException.
                    throw new ArgumentException("Unknown member type", "member");
            }
            // For example, a property gives "P:UnityEngine.Transform.position".
            return String.Format("{0}:{1}", prefix, elementName);
        }

        /// <summary>
        /// Builds the first tooltip line in the form "&lt;return&gt;
        /// &lt;declaring&gt;.&lt;name&gt;(&lt;type&gt; &lt;param&gt;, ...)". Each type is passed
        /// through GlyphEditorUtility.GetNiceNameFromType.
        /// </summary>
        private static string GetDocNiceMethodName(MethodInfo method)
        {
            string result = GlyphEditorUtility.GetNiceNameFromType(method.ReturnType);
            result += " " + GlyphEditorUtility.GetNiceNameFromType(method.DeclaringType);
            result += "." + method.Name + "(";
            var parameters = method.GetParameters();
            for (int i = 0; i < parameters.Length; i++)
            {
                result += GlyphEditorUtility.GetNiceNameFromType(parameters[i].ParameterType) + " " + parameters[i].Name;
                if (i < parameters.Length - 1)
                {
                    result += ", ";
                }
            }
            result += ")";
            return result;
        }

        /// <summary>
        /// Builds the functionSignature value from the method name, a space and the parameter names
        /// only, for example "Lerp (a, b, t)" or "Reset ()". Overloads with identical parameter
        /// names therefore get the same signature, although their class names differ by suffix.
        /// </summary>
        private static string GetLabelNiceMethodName(MethodInfo method)
        {
            string result = method.Name + " (";
            var parameters = method.GetParameters();
            for (int i = 0; i < parameters.Length; i++)
            {
                result += parameters[i].Name;
                if (i < parameters.Length - 1)
                {
                    result += ", ";
                }
            }
            result += ")";
            return result;
        }
    }
}
