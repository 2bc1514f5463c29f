/*
 * Lists the SWIFT MT message types and the sending channels as int-backed enums nested in one
 * static class. NONE is 0 and ALL is 1 in both, so an unset field reads as NONE and the real
 * members start at 2.
 */
using System;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.Enum
{
    public static class SwiftEnum
    {
        /// <summary>
        /// Values follow declaration order, not the message number. MT100 is 2, MT103 is 3 and
        /// MT999 is 64, so the MT code survives only in the member name, not in the int.
        /// </summary>
        public enum MsgType : int
        {
            NONE,

            ALL,

            MT100,

            MT103,

            MT110,

            MT111,

            MT191,

            MT192,

            MT195,

            MT196,

            MT199,

            MT200,

            MT201,

            MT202,

            MT299,

            MT300,

            MT399,

            MT400,

            MT410,

            MT412,

            MT420,

            MT422,

            MT430,

            MT495,

            MT499,

            MT503,

            MT599,

            MT700,

            MT701,

            MT705,

            MT707,

            MT708,

            MT710,

            MT711,

            MT720,

            MT721,

            MT730,

            MT732,

            MT734,

            MT740,

            MT742,

            MT744,

            MT747,

            MT750,

            MT752,

            MT754,

            MT756,

            MT759,

            MT760,

            MT761,

            MT765,

            MT767,

            MT768,

            MT769,

            MT775,

            MT785,

            MT791,

            MT795,

            MT798,

            MT799,

            MT900,

            MT910,

            MT940,

            MT950,

            MT999,
        }
        /// <summary>
        /// Following NONE and ALL, MUREX is 2 and REALAIS is 3.
        /// </summary>
        public enum Canal : int
        {
            NONE,

            ALL,

            MUREX,

            REALAIS,
        }

    }
}
