/*
 * Refers to specific generic instantiations of Odin serializer formatters and serializers, along
 * with the uNode and Unity types they handle, so that ahead-of-time builds keep and generate code
 * for them. Each statement builds an instance and then discards it. What matters is the reference
 * itself, which makes closed generic types such as ReflectionFormatter<MemberData> visible to the
 * build even when serialization may reach them only through reflection. The statements are grouped
 * by the data they cover: string lists, MemberData and its enum, OdinSerializedData and its
 * arrays, Unity object lists, and ControlPoint arrays.
 */
using System;
using System.Collections.Generic;
using MaxyGames;
using MaxyGames.uNode;
using MaxyGames.OdinSerializer;
using UnityEngine.Scripting;

namespace OdinAOTSupport {
    /// <summary>
    /// The Preserve attribute asks Unity's managed code stripping to keep this class and its static
    /// constructor, which holds every reference below.
    /// </summary>
    [Preserve]
    static class PreventCodeStrippingViaReferences {
        static PreventCodeStrippingViaReferences() {
            // This stays false, so the guarded calls below are compiled as references but never
            // run, and their default arguments never reach the serializers.
            var runMethod = false;
            var listString = new List<string>();
            var listFormatter_string = new ListFormatter<string>();
            var genericCollectionFormatter_List_string = new GenericCollectionFormatter<List<string>, string>();
            var reflectionFormatter_List_string = new ReflectionFormatter<List<string>>();
            var complexTypeSerializer_List_string = new ComplexTypeSerializer<List<string>>();
            var complexTypeSerializer_string = new ComplexTypeSerializer<string>();
            var memberData = new MemberData();
            var reflectionFormatter_MemberData = new ReflectionFormatter<MemberData>();
            var complexTypeSerializer_MemberData = new ComplexTypeSerializer<MemberData>();
            MemberData.TargetType targetType_default = default;
            var enumSerializer_MemberData_TargetType = new EnumSerializer<MemberData.TargetType>();
            // Calling the weak read and write methods, instead of only constructing the
            // serializer, also references those method bodies for this enum type.
            if (runMethod) {
                enumSerializer_MemberData_TargetType.ReadValueWeak(default(IDataReader));
                enumSerializer_MemberData_TargetType.WriteValueWeak(default(string), default(object), default(IDataWriter));
            }
            var odinSerializedData = new OdinSerializedData();
            var reflectionFormatter_OdinSerializedData = new ReflectionFormatter<OdinSerializedData>();
            var complexTypeSerializer_OdinSerializedData = new ComplexTypeSerializer<OdinSerializedData>();
            var serializedType = new SerializedType();
            var reflectionFormatter_SerializedType = new ReflectionFormatter<SerializedType>();
            var complexTypeSerializer_SerializedType = new ComplexTypeSerializer<SerializedType>();
            bool bool_default = default;
            var booleanSerializer = new BooleanSerializer();
            if (runMethod) {
                booleanSerializer.ReadValueWeak(default(IDataReader));
                booleanSerializer.WriteValueWeak(default(string), default(object), default(IDataWriter));
            }
            var arrayFormatter_OdinSerializedData = new ArrayFormatter<OdinSerializedData>();
            var arrayFormatter_OdinSerializedData_1 = new ArrayFormatter<OdinSerializedData>();
            var reflectionFormatter_OdinSerializedDataArray = new ReflectionFormatter<OdinSerializedData[]>();
            var complexTypeSerializer_OdinSerializedDataArray = new ComplexTypeSerializer<OdinSerializedData[]>();
            // This follows the same pattern used for strings: the list, its list formatter, the
            // generic collection formatter, a reflection formatter and a complex-type serializer,
            // here with UnityEngine.Object elements.
            var listObject = new List<UnityEngine.Object>();
            var listFormatter_Object = new ListFormatter<UnityEngine.Object>();
            var genericCollectionFormatter_List_Object = new GenericCollectionFormatter<List<UnityEngine.Object>, UnityEngine.Object>();
            var reflectionFormatter_List_Object = new ReflectionFormatter<List<UnityEngine.Object>>();
            var complexTypeSerializer_List_Object = new ComplexTypeSerializer<List<UnityEngine.Object>>();
            var unityObject = new UnityEngine.Object();
            var complexTypeSerializer_Object = new ComplexTypeSerializer<UnityEngine.Object>();
            // ControlPoint gets the same array, reflection and complex-type coverage as
            // OdinSerializedData, for both the array type and the element type.
            var arrayFormatter_ControlPoint = new ArrayFormatter<ControlPoint>();
            var arrayFormatter_ControlPoint_1 = new ArrayFormatter<ControlPoint>();
            var reflectionFormatter_ControlPointArray = new ReflectionFormatter<ControlPoint[]>();
            var complexTypeSerializer_ControlPointArray = new ComplexTypeSerializer<ControlPoint[]>();
            var controlPoint = new ControlPoint();
            var reflectionFormatter_ControlPoint = new ReflectionFormatter<ControlPoint>();
            var complexTypeSerializer_ControlPoint = new ComplexTypeSerializer<ControlPoint>();
        }
    }
}
