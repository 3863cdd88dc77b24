// Small replacement for the serializer library that src/ names: only the members that src/ calls.
using System;

namespace MaxyGames.OdinSerializer {
    public interface IDataReader {
        bool ReadBoolean();
        long ReadInt64();
    }

    public interface IDataWriter {
        void WriteBoolean(string name, bool value);
        void WriteInt64(string name, long value);
    }

    public class ListFormatter<T> {
    }

    public class GenericCollectionFormatter<TCollection, TElement> {
    }

    public class ReflectionFormatter<T> {
    }

    public class ArrayFormatter<T> {
    }

    public class ComplexTypeSerializer<T> {
    }

    public class BooleanSerializer {
        public object ReadValueWeak(IDataReader reader) {
            return reader.ReadBoolean();
        }

        public void WriteValueWeak(string name, object value, IDataWriter writer) {
            writer.WriteBoolean(name, (bool)value);
        }
    }

    /// <summary>
    /// Reads and writes an enum value as its underlying integer.
    /// </summary>
    public class EnumSerializer<T> {
        public object ReadValueWeak(IDataReader reader) {
            return (T)Enum.ToObject(typeof(T), reader.ReadInt64());
        }

        public void WriteValueWeak(string name, object value, IDataWriter writer) {
            writer.WriteInt64(name, Convert.ToInt64(value));
        }
    }
}
