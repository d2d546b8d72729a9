/*
 * Wraps an identifier string; randomUUID fills it with the text of a new Guid, and getValue
 * returns it unchanged.
 */
using System;

namespace LibTLS.Tools
{
    public class UUID
    {
        private String UUIDValue;

        public UUID(String UUID)
        {
            this.UUIDValue = UUID;
        }

        public static UUID randomUUID()
        {
            return new UUID(Guid.NewGuid().ToString());
        }

        public String getValue()
        {
            return UUIDValue;
        }
    }
}
