/*
 * Packs a 16-bit class and a 32-bit type into a GUID and reads them back, so a Guid id can also
 * carry a system token. SystemToken holds the type as an int and SystemToken<TUnknownType> holds
 * it as an enum. The two convert implicitly to each other, to Guid and to string. All byte
 * handling goes through SystemTokenHelper. In the array from Guid.ToByteArray, the class sits in
 * bytes 8–9 and the type in bytes 12–15, high byte first. A GUID counts as token-shaped only when
 * bytes 0–7, 10 and 11 are zero.
 */
using System;

namespace PrileRex.TDA.Configuration.UI.Data.Repository
{
    /// <summary>
    /// Internal structure defintion of system token information, providing parsing operations for instance class checking, and making new tokens,etc.
    /// </summary>
    public struct SystemToken
    {
        /// <summary>
        /// When converted to a Guid, only the low 16 bits are kept, in bytes 8 and 9.
        /// </summary>
        public SystemTokenClass Class
        {
            get;
            set;
        }

        /// <summary>
        /// Stored whole in bytes 12–15 when converted to a Guid.
        /// </summary>
        public int Type
        {
            get;
            set;
        }

        public static SystemToken NewToken(SystemTokenClass tokenClass, int tokenType)
        {
            return new SystemToken()
            {
                Class = tokenClass,
                Type = tokenType
            };
        }

        /// <summary>
        /// Conversions of the generic token unbox Type through object as an int, so TUnknownType
        /// has to be an int-backed enum for those to work.
        /// </summary>
        public static SystemToken<TUnknownType> NewToken<TUnknownType>(SystemTokenClass tokenClass, TUnknownType tokenType) where TUnknownType : Enum
        {
            return new SystemToken<TUnknownType>()
            {
                Class = tokenClass,
                Type = tokenType
            };
        }

        /// <summary>
        /// A GUID that is not token-shaped gives Class Invalid and Type 0 instead of throwing.
        /// </summary>
        public static implicit operator SystemToken(Guid id)
        {
            if (SystemTokenHelper.TryGetGuidValues(id, out SystemTokenClass tokenClass, out int tokenType))
            {
                return new SystemToken()
                {
                    Class = tokenClass,
                    Type = tokenType
                };
            }
            else
            {
                return new SystemToken()
                {
                    Class = SystemTokenClass.Invalid
                };
            }
        }

        /// <summary>
        /// On a little-endian machine, Class 2 and Type 5 give bytes 8–9 = 00 02 and bytes 12–15 =
        /// 00 00 00 05. Guid prints this as 00000000-0000-0000-0002-000000000005.
        /// </summary>
        public static implicit operator Guid(SystemToken token)
            => SystemTokenHelper.GetGuidFromValues(token.Class, token.Type);

        public static implicit operator string(SystemToken token)
            => ((Guid)token).ToString();

        public override string ToString()
            => ((Guid)this).ToString();

        /// <summary>
        /// Requires both Class and Type to be nonzero. The static IsToken(Guid) checks only the
        /// reserved bytes.
        /// </summary>
        public bool IsToken()
            => this.Class != 0 && this.Type != 0;

        /// <summary>
        /// Unboxing the boxed enum as int throws InvalidCastException unless the enum's underlying
        /// type is int.
        /// </summary>
        public bool IsType<TUnknownType>(TUnknownType type) where TUnknownType : Enum
            => this.Type == (int)(object)type;

        public TUnknownType GetType<TUnknownType>() where TUnknownType : Enum
            => (TUnknownType)(object)this.Type;

        /// <summary>
        /// True for any GUID whose bytes 0–7, 10 and 11 are zero, whatever its class and type bytes
        /// hold.
        /// </summary>
        public static bool IsToken(Guid id)
            => SystemTokenHelper.TokenEmptyCheck(id, out _);

        /// <summary>
        /// Compares raw bytes without decoding, so only the low 16 bits of tokenClass matter.
        /// </summary>
        public static bool IsClass(Guid id, SystemTokenClass tokenClass)
            => SystemTokenHelper.TokenEmptyCheck(id, out byte[] token) && SystemTokenHelper.TokenClassCheck(token, tokenClass);

        public static bool IsType<TUnknownType>(Guid id, SystemTokenClass tokenClass, TUnknownType tokenType) where TUnknownType : Enum
            => SystemTokenHelper.TokenEmptyCheck(id, out byte[] token) && SystemTokenHelper.TokenClassCheck(token, tokenClass) && SystemTokenHelper.TokenTypeCheck(token, tokenType);

        /// <summary>
        /// Returns 0 rather than Invalid for a GUID that is not token-shaped. A token-shaped GUID
        /// returns its class bytes even when they are zero.
        /// </summary>
        public static SystemTokenClass GetClass(Guid id)
            => SystemTokenHelper.TokenEmptyCheck(id, out byte[] token) ? SystemTokenHelper.GetClassValue(token) : 0;

        /// <summary>
        /// Yields the enum's 0 value when the GUID is not token-shaped or when its class bytes
        /// differ from tokenClass.
        /// </summary>
        public static TUnknownType GetType<TUnknownType>(Guid id, SystemTokenClass tokenClass) where TUnknownType : Enum
            => (TUnknownType)(object)(SystemTokenHelper.TokenEmptyCheck(id, out byte[] token) && SystemTokenHelper.TokenClassCheck(token, tokenClass) ? SystemTokenHelper.GetTypeValue(token) : 0);
    }

    /// <summary>
    /// Internal structure defintion of system token information, providing parsing operations for instance class checking, and making new tokens, but using a generic <b>Enum</b> type instead. Providing a matching type (e.g. using <see cref="SystemTokenClass.UI"/> with <see cref="SystemTokenElementType"/>) is highly recommended.<para>Note: Use <see cref="SystemToken"/> to inspect the system token.</para>
    /// </summary>
    public struct SystemToken<TUnknownType> where TUnknownType : Enum
    {
        public SystemTokenClass Class
        {
            get;
            set;
        }

        public TUnknownType Type
        {
            get;
            set;
        }

        public static SystemToken<TUnknownType> NewToken(SystemTokenClass tokenClass, TUnknownType tokenType)
        {
            return new SystemToken<TUnknownType>()
            {
                Class = tokenClass,
                Type = tokenType
            };
        }

        /// <summary>
        /// Uses the same fallback as the non-generic conversion, with Type set to the enum's 0
        /// value. The decoded int is unboxed into TUnknownType, which needs an int-backed enum.
        /// </summary>
        public static implicit operator SystemToken<TUnknownType>(Guid id)
        {
            if (SystemTokenHelper.TryGetGuidValues(id, out SystemTokenClass tokenClass, out int tokenType))
            {
                return new SystemToken<TUnknownType>()
                {
                    Class = tokenClass,
                    Type = (TUnknownType)(object)tokenType
                };
            }
            else
            {
                return new SystemToken<TUnknownType>()
                {
                    Class = SystemTokenClass.Invalid,
                    Type = (TUnknownType)(object)0
                };
            }
        }

        /// <summary>
        /// There is no range check, so an int with no named member in TUnknownType still converts.
        /// </summary>
        public static implicit operator SystemToken<TUnknownType>(SystemToken token)
        {
            return new SystemToken<TUnknownType>()
            {
                Class = token.Class,
                Type = (TUnknownType)(object)token.Type
            };
        }

        public static implicit operator SystemToken(SystemToken<TUnknownType> token)
        {
            return new SystemToken()
            {
                Class = token.Class,
                Type = (int)(object)token.Type
            };
        }

        public static implicit operator Guid(SystemToken<TUnknownType> token)
            => SystemTokenHelper.GetGuidFromValues(token.Class, (int)(object)token.Type);

        public static implicit operator string(SystemToken<TUnknownType> token)
            => ((Guid)token).ToString();

        public override string ToString()
            => ((Guid)this).ToString();

        public bool IsToken()
            => this.Class != 0 && (int)(object)this.Type != 0;
    }

    /// <summary>
    /// Used internally be <see cref="SystemToken"/>, and <see cref="SystemToken{TUnknownType}"/> structures to make helping operations simpler.
    /// </summary>
    internal static class SystemTokenHelper
    {
        /// <summary>
        /// The outs start as Invalid and 0 and are overwritten only for a token-shaped GUID. The
        /// result reports whether the final class value is nonzero.
        /// </summary>
        public static bool TryGetGuidValues(Guid id, out SystemTokenClass tokenClass, out int tokenType)
        {
            tokenClass = SystemTokenClass.Invalid;
            tokenType = 0;

            if (TokenEmptyCheck(id, out byte[] token))
            {
                tokenClass = GetClassValue(token);
                tokenType = GetTypeValue(token);
            }

            return tokenClass != 0;
        }

        /// <summary>
        /// Reads byte 9 as the low byte and byte 8 as the high byte, the reverse of how
        /// GetGuidFromValues writes them, so the two round-trip.
        /// </summary>
        public static SystemTokenClass GetClassValue(byte[] token)
        {
            byte[] temp = new byte[2];
            temp[0] = token[9];
            temp[1] = token[8];

            return (SystemTokenClass)BitConverter.ToInt16(temp, 0);
        }

        /// <summary>
        /// Reverses bytes 12–15 into temp in the same way, so that byte 15 becomes the lowest byte
        /// of the int.
        /// </summary>
        public static int GetTypeValue(byte[] token)
        {
            byte[] temp = new byte[4];
            temp[0] = token[15];
            temp[1] = token[14];
            temp[2] = token[13];
            temp[3] = token[12];

            return BitConverter.ToInt32(temp, 0);
        }

        /// <summary>
        /// Inverse of GetClassValue and GetTypeValue. Every other byte is left zero, so the result
        /// always passes TokenEmptyCheck.
        /// </summary>
        public static Guid GetGuidFromValues(SystemTokenClass tokenClass, int tokenType)
        {
            // Only the low 16 bits of the class survive; for example 0x10003 is stored as 3.
            short nClass = (short)(tokenClass & (SystemTokenClass)0xffff);
            byte[] pClass = BitConverter.GetBytes(nClass);
            byte[] pType = BitConverter.GetBytes(tokenType);

            // Starting from Guid.Empty's bytes keeps bytes 0–7, 10 and 11 zero.
            byte[] pGuid = Guid.Empty.ToByteArray();
            pGuid[9] = pClass[0];
            pGuid[8] = pClass[1];
            pGuid[15] = pType[0];
            pGuid[14] = pType[1];
            pGuid[13] = pType[2];
            pGuid[12] = pType[3];

            return new Guid(pGuid);
        }

        public static bool TokenEmptyCheck(Guid id, out byte[] token)
        {
            token = id.ToByteArray();
            return TokenEmptyCheck(token);
        }

        /// <summary>
        /// True means bytes 0–7, 10 and 11 are all zero. Bytes 8–9 and 12–15, which carry the class
        /// and type, are not examined.
        /// </summary>
        public static bool TokenEmptyCheck(byte[] token)
        {
            return (token[0] == 0 && token[1] == 0 && token[2] == 0 && token[3] == 0 && token[4] == 0 && token[5] == 0 && token[6] == 0 && token[7] == 0 && token[10] == 0 && token[11] == 0);
        }

        /// <summary>
        /// Matches the two class bytes in the same swapped order that GetGuidFromValues writes
        /// them.
        /// </summary>
        public static bool TokenClassCheck(byte[] token, SystemTokenClass tokenClass)
        {
            short nClass = (short)(tokenClass & (SystemTokenClass)0xffff);
            byte[] pClass = BitConverter.GetBytes(nClass);
            return token[8] == pClass[1] && token[9] == pClass[0];
        }

        public static bool TokenTypeCheck<TUnknownType>(byte[] token, TUnknownType type) where TUnknownType : Enum
            => TokenTypeCheck(token, (int)(object)type);

        /// <summary>
        /// All four type bytes must match; for example, types 5 and 0x105 differ at byte 14.
        /// </summary>
        public static bool TokenTypeCheck(byte[] token, int type)
        {
            byte[] pType = BitConverter.GetBytes(type);
            return token[12] == pType[3] && token[13] == pType[2] && token[14] == pType[1] && token[15] == pType[0];
        }
    }
}
