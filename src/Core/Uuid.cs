/*
 * Wraps a Guid parsed from text and compares, hashes and prints by that value, so separate
 * instances of one identifier are equal.
 */
using System;

namespace Home.Core
{
    /// <summary>
    /// The unique identifier of an object
    /// </summary>
    public class Uuid
    {
        public Uuid(string text)
        {
            m_guid = new Guid(text);
        }

        public static Uuid NewUuid()
        {
            return new Uuid(Guid.NewGuid().ToString());
        }

        public override bool Equals(object other)
        {
            // A null or non-Uuid argument gives false before the cast is reached.
            return other is Uuid && ((Uuid)other).m_guid == m_guid;
        }

        public override int GetHashCode()
        {
            return m_guid.GetHashCode();
        }

        public override string ToString()
        {
            return m_guid.ToString();
        }

        readonly Guid m_guid;
    }
}
