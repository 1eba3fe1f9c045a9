/*
 * Wraps an object so that equality and hashing use reference identity, e.g. for identity-keyed
 * dictionaries.
 */
namespace UtilsX
{
    public class ObjectInstance
    {
        public object Instance { get; set; }
        public ObjectInstance(object obj)
        {
            Instance = obj;
        }
        public static ObjectInstance of(object obj)
        {
            return new ObjectInstance(obj);
        }
        public override bool Equals(object other)
        {
            var otherInstance = other as ObjectInstance;
            // Also compares equal to the bare wrapped object, so of(x).Equals(x) is true.
            return object.ReferenceEquals(Instance, otherInstance != null ? otherInstance.Instance : other);
        }
        public override int GetHashCode()
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(Instance);
        }
    }
}
