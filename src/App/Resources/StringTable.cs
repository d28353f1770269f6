/*
 * Holds a fixed table of 142 text values packed into one byte array and hands each one out through
 * its own numbered getter. The static constructor creates a 142-slot cache, then fills the
 * 2776-byte array and rewrites every byte in place by XOR with its index and with 170. The
 * constructor always finishes before any getter can run. Each getter decodes one UTF-8 slice at a
 * hard-coded offset and length, stores the result in its own cache slot on first use, and returns
 * that same string afterwards. The slices run end to end from byte 0 to byte 2775 with no gaps or
 * overlaps, so each getter's offset equals the previous offset plus the previous count.
 */
namespace App.Resources
{
    using System.Runtime.InteropServices;
    using System.Text;

    [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
    internal class StringTable
    {
        /// <summary>
        /// After the static constructor's loop, this array holds plain UTF-8 bytes that the getters
        /// read directly. It is static, internal and not readonly. A write to it after a getter has
        /// cached its string is never seen by that getter again.
        /// </summary>
        internal static byte[] EncodedBytes;
        /// <summary>
        /// One slot per getter, indexed 0 to 141. A null slot means that getter has not decoded its
        /// text yet. Slots are filled once and never cleared, so every decoded string stays
        /// referenced for the life of the type.
        /// </summary>
        internal static string[] CachedStrings;

        /// <summary>
        /// The runtime runs this once, before the first access to either field or any getter, so no
        /// getter can see unconverted bytes. The loop must run exactly once: XOR is its own
        /// inverse, so a second pass would restore the stored values.
        /// </summary>
        static StringTable()
        {
            // 0x8e is 142, one entry for each getter from GetText0 to GetText141. A getter
            // numbered 142 or higher would need this size raised, or its first call throws
            // IndexOutOfRangeException.
            CachedStrings = new string[0x8e];
            // The literal has 2776 entries, and GetText141 reads exactly up to index 2775.
            // Inserting or removing a value shifts every later slice, and the conversion below
            // depends on position, so every later getter's offset would then need moving.
            EncodedBytes = new byte[] { 
                209, 155, 213, 135, 213, 158, 209, 131, 217, 145, 221, 140, 139, 138, 137, 136, 151, 150, 149, 148, 147, 146, 145, 144, 159, 158, 157, 156, 155, 154, 153, 152,
                167, 166, 165, 164, 163, 162, 161, 160, 175, 174, 173, 172, 171, 170, 169, 168, 183, 182, 181, 180, 179, 178, 177, 176, 191, 190, 189, 188, 187, 186, 185, 184,
                199, 198, 187, 157, 143, 157, 152, 136, 134, 195, 182, 154, 214, 154, 159, 213, 135, 219, 174, 130, 207, 130, 210, 134, 192, 142, 222, 138, 197, 138, 181, 150,
                190, 162, 190, 172, 238, 171, 165, 191, 167, 160, 180, 174, 180, 190, 228, 182, 191, 169, 174, 188, 172, 240, 191, 177, 167, 160, 164, 180, 164, 247, 188, 186,
                89, 95, 70, 72, 67, 74, 12, 66, 80, 3, 73, 81, 6, 70, 64, 65, 72, 94, 75, 74, 16, 126, 95, 73, 91, 69, 85, 17, 82, 94, 70, 80,
                105, 127, 103, 123, 119, 47, 121, 126, 103, 113, 32, 111, 103, 106, 97, 37, 50, 118, 121, 96, 62, 118, 114, 126, 126, 102, 116, 116, 54, 115, 123, 120,
                11, 2, 6, 73, 15, 28, 76, 4, 12, 67, 4, 14, 11, 6, 13, 11, 38, 14, 11, 28, 12, 86, 92, 9, 29, 83, 28, 30, 17, 24, 26, 85,
                62, 36, 104, 8, 10, 97, 13, 46, 54, 42, 54, 36, 102, 35, 45, 55, 63, 56, 44, 54, 44, 38, 124, 40, 33, 54, 34, 113, 38, 54, 39, 38,
                221, 196, 218, 205, 128, 250, 223, 200, 130, 239, 228, 224, 246, 244, 132, 204, 212, 200, 204, 220, 223, 219, 156, 210, 212, 147, 252, 245, 247, 231, 148, 157,
                229, 229, 228, 240, 174, 236, 228, 232, 225, 232, 160, 245, 238, 238, 247, 165, 248, 244, 224, 185, 247, 249, 188, 228, 253, 230, 226, 177, 215, 211, 180, 230,
                159, 155, 152, 134, 156, 155, 159, 205, 139, 151, 201, 207, 165, 143, 129, 134, 145, 219, 140, 145, 151, 140, 220, 159, 157, 139, 208, 133, 153, 215, 134, 144,
                167, 174, 165, 171, 171, 189, 236, 185, 170, 166, 224, 177, 167, 180, 183, 178, 181, 169, 188, 247, 138, 183, 185, 253, 161, 186, 170, 180, 246, 184, 178, 245,
                94, 67, 77, 9, 9, 95, 77, 74, 71, 4, 0, 9, 72, 85, 4, 74, 92, 27, 87, 91, 84, 90, 95, 73, 65, 19, 86, 84, 66, 84, 92, 80,
                110, 43, 97, 103, 46, 96, 98, 104, 34, 100, 111, 40, 38, 97, 107, 119, 58, 122, 56, 105, 127, 120, 121, 121, 50, 96, 117, 112, 100, 116, 124, 53,
                24, 14, 27, 28, 2, 27, 66, 46, 14, 10, 3, 10, 70, 15, 1, 23, 31, 91, 12, 22, 94, 28, 20, 24, 17, 24, 80, 24, 16, 87, 13, 26,
                63, 57, 104, 58, 43, 61, 58, 40, 48, 99, 51, 36, 50, 51, 45, 43, 61, 40, 120, 56, 44, 58, 124, 62, 61, 33, 34, 52, 53, 35, 122, 26,
                218, 223, 193, 198, 192, 206, 192, 193, 219, 131, 197, 207, 210, 194, 214, 133, 219, 155, 202, 214, 209, 203, 156, 205, 211, 199, 216, 145, 194, 216, 148, 196,
                255, 238, 250, 240, 174, 167, 224, 228, 233, 230, 160, 229, 229, 186, 224, 234, 247, 250, 241, 247, 178, 251, 255, 160, 247, 235, 228, 244, 248, 228, 253, 250,
                132, 194, 200, 143, 129, 157, 204, 156, 151, 134, 146, 136, 131, 148, 196, 205, 136, 158, 153, 157, 222, 158, 159, 137, 155, 156, 158, 130, 223, 217, 249, 255,
                140, 164, 186, 233, 187, 191, 168, 172, 182, 166, 179, 225, 238, 176, 182, 172, 174, 190, 241, 245, 254, 170, 175, 184, 242, 167, 184, 180, 246, 187, 176, 180,
                90, 11, 88, 72, 90, 71, 12, 76, 81, 3, 82, 68, 82, 82, 86, 75, 95, 95, 24, 91, 71, 31, 72, 85, 87, 19, 65, 68, 83, 69, 77, 21,
                126, 100, 40, 122, 103, 97, 107, 97, 103, 35, 111, 116, 114, 39, 101, 107, 58, 116, 122, 115, 123, 124, 104, 51, 87, 125, 100, 116, 100, 55, 96, 125,
                15, 75, 25, 28, 11, 29, 21, 77, 4, 10, 12, 21, 3, 21, 95, 69, 19, 15, 88, 26, 17, 18, 12, 17, 27, 22, 3, 81, 94, 26, 27, 6,
                62, 39, 49, 96, 110, 56, 37, 57, 42, 99, 52, 41, 35, 103, 8, 1, 27, 11, 120, 42, 39, 49, 40, 60, 42, 125, 9, 62, 35, 119, 55, 52,
                196, 139, 201, 205, 202, 143, 205, 201, 198, 202, 212, 200, 201, 201, 197, 201, 154, 218, 204, 205, 204, 214, 222, 200, 198, 214, 195, 145, 194, 216, 148, 211,
                239, 255, 235, 225, 174, 167, 224, 228, 233, 230, 160, 231, 233, 245, 164, 224, 226, 250, 245, 233, 242, 250, 188, 238, 211, 222, 209, 242, 245, 248, 225, 251,
                158, 165, 137, 132, 139, 192, 159, 153, 144, 138, 142, 134, 207, 201, 183, 128, 142, 219, 140, 150, 222, 173, 153, 156, 150, 211, 153, 151, 214, 142, 155, 128,
                234, 188, 161, 186, 166, 239, 184, 162, 226, 177, 165, 160, 162, 231, 162, 183, 181, 182, 248, 152, 154, 241, 143, 184, 166, 243, 164, 190, 246, 128, 166, 188,
                94, 78, 8, 64, 72, 15, 85, 66, 87, 3, 87, 72, 85, 79, 4, 81, 85, 27, 79, 75, 87, 75, 89, 29, 70, 92, 16, 112, 114, 23, 28, 96,
                89, 78, 40, 94, 71, 91, 68, 45, 65, 66, 82, 68, 39, 38, 37, 44, 52, 88, 116, 112, 125, 116, 60, 117, 119, 97, 117, 49, 98, 120, 52, 112,
                18, 14, 11, 28, 26, 10, 76, 20, 13, 22, 18, 65, 39, 35, 68, 20, 15, 30, 10, 0, 82, 95, 14, 24, 19, 23, 80, 30, 4, 87, 3, 7,
                35, 63, 45, 101, 110, 43, 41, 61, 39, 45, 36, 40, 40, 32, 100, 42, 52, 123, 44, 49, 59, 127, 47, 56, 38, 39, 57, 63, 49, 121, 4, 57,
                207, 202, 219, 204, 142, 216, 205, 196, 214, 141, 142, 143, 171, 173, 234, 202, 206, 155, 203, 204, 206, 207, 211, 207, 198, 214, 212, 145, 158, 206, 209, 193,
                163, 206, 250, 251, 225, 253, 197, 227, 228, 236, 215, 224, 244, 233, 237, 235, 253, 218, 220, 185, 236, 250, 232, 232, 224, 253, 245, 245, 182, 254, 250, 227,
                139, 135, 129, 141, 206, 139, 141, 153, 131, 165, 143, 148, 136, 131, 196, 158, 202, 134, 216, 139, 155, 156, 147, 143, 150, 219, 131, 216, 214, 158, 154, 213,
                177, 250, 181, 146, 189, 146, 153, 189, 166, 162, 180, 164, 162, 231, 191, 245, 167, 251, 170, 188, 189, 176, 174, 185, 250, 160, 249, 241, 191, 185, 244, 174,
                27, 86, 115, 90, 115, 97, 67, 100, 79, 68, 104, 28, 93, 23, 89, 10, 109, 6, 67, 8, 67, 16, 85, 89, 86, 86, 67, 82, 114, 86, 64, 80,
                94, 98, 101, 108, 71, 98, 109, 106, 103, 74, 110, 117, 99, 96, 97, 119, 74, 122, 108, 113, 95, 109, 110, 124, 107, 64, 100, 99, 127, 121, 115, 88,
                3, 24, 27, 0, 0, 8, 76, 29, 16, 12, 16, 4, 20, 19, 29, 69, 20, 26, 21, 28, 94, 30, 8, 93, 0, 28, 7, 81, 13, 71, 9, 56,
                35, 56, 59, 32, 32, 40, 108, 41, 35, 55, 33, 97, 50, 62, 52, 32, 122, 58, 44, 121, 44, 48, 43, 125, 41, 99, 45, 24, 56, 33, 53, 57,
                195, 207, 136, 192, 192, 219, 201, 202, 199, 209, 128, 134, 221, 151, 217, 130, 243, 213, 206, 216, 210, 214, 216, 157, 246, 210, 196, 212, 226, 222, 217, 208,
                170, 172, 243, 185, 243, 168, 202, 228, 238, 230, 160, 229, 233, 226, 247, 165, 244, 244, 236, 185, 251, 231, 245, 238, 230, 179, 183, 234, 166, 234, 179, 220,
                132, 157, 137, 133, 135, 139, 204, 132, 143, 130, 135, 132, 198, 192, 159, 213, 135, 220, 168, 139, 145, 152, 142, 156, 159, 158, 149, 131, 214, 146, 134, 135,
                165, 185, 242, 233, 187, 161, 164, 172, 172, 167, 172, 164, 162, 231, 160, 164, 174, 186, 172, 160, 174, 186, 167, 237, 175, 238, 171, 224, 171, 251, 149, 145,
                121, 78, 90, 95, 75, 93, 12, 69, 77, 80, 84, 1, 72, 70, 73, 64, 21, 82, 72, 25, 87, 76, 28, 80, 83, 93, 84, 80, 66, 88, 70, 76,
                75, 121, 109, 41, 119, 96, 121, 45, 113, 118, 114, 100, 38, 126, 107, 112, 58, 108, 121, 119, 106, 63, 104, 114, 50, 100, 98, 120, 98, 114, 43, 24,
                96, 62, 59, 44, 78, 46, 56, 77, 59, 44, 53, 51, 70, 40, 51, 43, 90, 41, 49, 42, 53, 94, 44, 17, 23, 18, 3, 20, 86, 20, 27, 27,
                44, 34, 58, 36, 111, 12, 45, 35, 33, 38, 44, 36, 34, 102, 1, 55, 40, 52, 42, 99, 126, 10, 50, 56, 42, 35, 53, 50, 34, 50, 48, 117,
                216, 206, 219, 220, 194, 219, 141, 254, 199, 207, 197, 194, 210, 135, 205, 200, 219, 220, 221, 153, 216, 214, 208, 216, 251, 222, 209, 214, 211, 151, 242, 220,
                230, 238, 251, 169, 166, 165, 162, 239, 239, 243, 172, 161, 172, 169, 238, 245, 253, 183, 184, 179, 176, 239, 242, 250, 187, 239, 186, 191, 244, 250, 228, 174,
                192, 197, 130, 153, 137, 212, 198, 195, 146, 141, 135, 162, 137, 137, 138, 128, 153, 143, 145, 150, 144, 223, 159, 156, 156, 144, 149, 157, 147, 147, 213, 182,
                165, 165, 166, 172, 173, 187, 165, 162, 172, 227, 165, 179, 180, 168, 182, 255, 250, 152, 183, 183, 176, 186, 191, 169, 183, 183, 147, 190, 187, 186, 181, 245,
                89, 78, 88, 72, 92, 78, 88, 72, 70, 3, 8, 11, 8, 68, 87, 83, 19, 71, 18, 23, 93, 76, 74, 65, 97, 86, 93, 88, 85, 88, 88, 90,
                100, 43, 123, 108, 126, 110, 126, 108, 118, 102, 100, 33, 46, 45, 42, 102, 105, 109, 49, 101, 52, 49, 127, 110, 100, 111, 64, 120, 102, 114, 52, 102,
                15, 27, 9, 27, 15, 27, 9, 9, 66, 75, 74, 79, 5, 20, 18, 76, 6, 81, 86, 26, 13, 9, 0, 41, 19, 17, 80, 2, 19, 7, 21, 7,
                43, 63, 45, 45, 110, 103, 102, 99, 33, 48, 54, 104, 58, 109, 106, 38, 41, 45, 25, 29, 1, 58, 36, 45, 61, 33, 36, 127, 53, 36, 34, 27,
                197, 223, 192, 192, 192, 200, 140, 217, 205, 131, 197, 217, 214, 200, 214, 209, 155, 153, 154, 194, 142, 194, 158, 254, 222, 220, 195, 212, 210, 244, 219, 197,
                243, 236, 234, 241, 221, 234, 254, 251, 231, 241, 211, 228, 242, 243, 237, 235, 253, 232, 203, 252, 236, 233, 249, 239, 178, 192, 245, 229, 226, 254, 250, 242,
                153, 136, 128, 130, 189, 138, 143, 152, 144, 134, 163, 142, 136, 137, 129, 134, 142, 146, 151, 151, 173, 154, 159, 136, 128, 150, 208, 146, 153, 153, 154, 144,
                169, 191, 161, 166, 160, 239, 228, 129, 134, 130, 144, 146, 239, 165, 176, 171, 158, 190, 190, 184, 171, 179, 168, 141, 179, 180, 181, 130, 191, 173, 177, 177,
                79, 77, 73, 92, 66, 91, 66, 88, 79, 98, 100, 113, 71, 64, 65, 118, 83, 65, 93, 90, 86, 84, 110, 88, 95, 86, 93, 83, 83, 69, 100, 84,
                121, 120, 127, 102, 124, 107, 94, 104, 111, 102, 109, 99, 99, 117, 36, 117, 123, 104, 107, 110, 113, 109, 120, 113, 115, 113, 117, 125, 34, 71, 117, 114,
                15, 75, 27, 0, 20, 10, 86, 15, 22, 13, 35, 9, 3, 4, 15, 38, 21, 21, 22, 28, 29, 11, 21, 18, 28, 93, 57, 28, 23, 16, 17, 23,
                62, 37, 11, 33, 43, 44, 39, 14, 45, 45, 46, 36, 37, 51, 45, 42, 52, 24, 48, 60, 61, 52, 124, 30, 61, 61, 62, 52, 53, 35, 61, 58,
                196, 223, 202, 209, 239, 235, 252, 204, 209, 208, 215, 206, 212, 195, 200, 196, 216, 222, 212, 138, 238, 222, 207, 206, 197, 220, 194, 213, 140, 195, 214, 205,
                203, 207, 221, 250, 235, 253, 224, 236, 224, 230, 236, 179, 199, 195, 164, 208, 233, 254, 234, 185, 240, 254, 241, 248, 168, 231, 242, 233, 215, 211, 199, 240,
                152, 157, 141, 155, 130, 142, 142, 136, 142, 210, 161, 165, 198, 180, 129, 151, 140, 158, 138, 217, 144, 158, 145, 152, 221, 154, 128, 203, 145, 149, 140, 167,
                175, 184, 189, 165, 186, 157, 169, 190, 183, 175, 180, 162, 174, 172, 133, 161, 190, 152, 183, 181, 171, 178, 178, 147, 179, 190, 181, 162, 151, 179, 176, 245,
                73, 68, 68, 92, 67, 65, 12, 67, 67, 78, 69, 82, 6, 83, 75, 5, 95, 67, 72, 86, 76, 75, 28, 91, 91, 95, 85, 83, 66, 89, 113, 77,
                122, 100, 122, 125, 74, 110, 120, 108, 71, 123, 112, 110, 116, 115, 36, 97, 123, 111, 121, 122, 118, 116, 90, 116, 102, 80, 127, 125, 99, 122, 122, 102,
                44, 2, 28, 73, 13, 0, 0, 24, 15, 13, 19, 5, 1, 17, 54, 0, 9, 14, 20, 13, 18, 29, 16, 45, 0, 28, 23, 3, 19, 4, 7, 73,
                58, 57, 39, 46, 60, 42, 63, 62, 124, 36, 34, 57, 23, 50, 33, 55, 35, 10, 45, 60, 44, 38, 46, 63, 38, 4, 34, 56, 34, 50, 3, 39,
                195, 223, 205, 219, 204, 219, 254, 200, 195, 199, 242, 196, 199, 195, 200, 196, 216, 222, 212, 143, 238, 205, 211, 205, 215, 193, 196, 216, 211, 196, 142, 209,
                237, 253, 217, 252, 235, 253, 245, 221, 240, 236, 240, 228, 244, 243, 237, 224, 233, 203, 234, 246, 238, 250, 238, 233, 235, 215, 241, 229, 247, 195, 237, 229,
                143, 189, 137, 133, 155, 138, 152, 143, 154, 178, 149, 132, 148, 158, 162, 140, 150, 143, 157, 139, 146, 158, 158, 152, 158, 198, 161, 132, 147, 133, 141, 213,
                140, 162, 164, 189, 171, 189, 246, 185, 160, 187, 140, 165, 167, 183, 148, 164, 174, 179, 180, 184, 188, 186, 176, 234, 158, 151, 145, 129, 246, 167, 181, 161,
                66, 17, 74, 93, 64, 106, 84, 72, 65, 86, 84, 68, 8, 110, 73, 68, 93, 94, 90, 77, 80, 122, 68, 88, 81, 70, 68, 84, 115, 79, 81, 86,
                127, 127, 109, 74, 111, 99, 101, 111, 112, 106, 36, 117, 110, 110, 119, 43, 83, 120, 119, 119, 88, 112, 110, 112, 95, 114, 121, 127, 87, 83, 87, 121,
                3, 14, 6, 29, 58, 10, 31, 25, 35, 19, 16, 8, 8, 19, 11, 4, 25, 24, 29, 10, 13, 63, 20, 24, 10, 18, 0, 30, 26, 18, 90, 22,
                37, 38, 32, 61, 58, 63, 63, 119, 109, 108, 55, 54, 49, 105, 45, 43, 46, 52, 57, 58, 61, 58, 47, 46, 124, 48, 63, 60, 62, 35, 32, 37,
                217, 145, 135, 134, 217, 216, 219, 131, 203, 205, 212, 206, 199, 196, 199, 192, 201, 200, 150, 218, 209, 210, 147, 208, 211, 218, 220, 197, 217, 141, 221, 219,
                254, 228, 233, 234, 237, 234, 255, 254, 194, 235, 229, 249, 231, 247, 235, 233, 255, 181, 251, 246, 243, 239, 253, 243, 247, 255, 161, 225, 244, 239, 217, 244,
                131, 135, 171, 134, 158, 150, 158, 132, 133, 139, 148, 193, 36, 78, 196, 215, 202, 201, 205, 149, 156, 147, 170, 152, 128, 128, 153, 158, 152, 198, 218, 197,
                228, 251, 137, 185, 190, 163, 165, 174, 163, 183, 169, 174, 168, 231, 178, 160, 168, 168, 177, 182, 176, 229, 190, 169, 188, 144, 188, 190, 165, 178, 151, 185,
                69, 88, 77, 69, 76, 67, 98, 76, 79, 70, 97, 81, 86, 75, 77, 70, 91, 79, 81, 86, 80, 31, 114, 92, 95, 86, 92, 83, 90, 98, 70, 89,
                125, 124, 127, 39, 103, 97, 120, 98, 99, 96, 99, 100, 117, 116, 42, 102, 117, 118, 104, 112, 125, 107, 105, 111, 119, 81, 127, 105, 39, 57, 93, 120,
                11, 12, 13, 25, 7, 12, 24, 24, 16, 6, 34, 14, 30, 86, 55, 21, 22, 26, 11, 17, 56, 16, 14, 16};
            // Walks the whole array once, in index order, so every byte is converted before any
            // getter reads a slice.
            for (int i = 0; i < EncodedBytes.Length; i++)
            {
                // The int index is XORed in, then 170 (0xAA). The byte cast keeps only the low 8
                // bits, so only i mod 256 matters: index 300 (0x12C) contributes 44 (0x2C), the
                // same as index 44. A stored 0 at index 300 would become 44 ^ 170 = 134.
                EncodedBytes[i] = (byte) ((EncodedBytes[i] ^ i) ^ 170);
            }
        }

        public static string GetText0()
        {
            // Reads bytes 0 to 10. The ?? operator returns the cached string when slot 0 is set;
            // otherwise it assigns the decoded string and returns it in the same expression.
            // Concurrent first calls can each decode and assign, and the last write is kept.
            return (CachedStrings[0] ?? (CachedStrings[0] = Encoding.UTF8.GetString(EncodedBytes, 0, 11)));
        }

        public static string GetText1()
        {
            // Starts at 11, right after GetText0's 11 bytes, and spans 0x37 = 55 bytes through
            // index 65. UTF-8 counts are in bytes, so the result has fewer than 55 chars if any
            // character uses more than one byte.
            return (CachedStrings[1] ?? (CachedStrings[1] = Encoding.UTF8.GetString(EncodedBytes, 11, 0x37)));
        }

        public static string GetText2()
        {
            // 0x42 = 66 plus 12 bytes ends at 77. Repeat calls return the same string instance
            // that was stored on the first call.
            return (CachedStrings[2] ?? (CachedStrings[2] = Encoding.UTF8.GetString(EncodedBytes, 0x42, 12)));
        }

        public static string GetText3()
        {
            // 0x4e = 78 with 16 bytes runs through 93, so the next slice begins at 94.
            return (CachedStrings[3] ?? (CachedStrings[3] = Encoding.UTF8.GetString(EncodedBytes, 0x4e, 0x10)));
        }

        public static string GetText4()
        {
            // 0x5e = 94 with 55 bytes ends at 148, and GetText5 starts at 0x95 = 149.
            return (CachedStrings[4] ?? (CachedStrings[4] = Encoding.UTF8.GetString(EncodedBytes, 0x5e, 0x37)));
        }

        public static string GetText5()
        {
            // 0x51 = 81 bytes from 149 end at 229, matching the decimal offset 230 of GetText6.
            // Hex and decimal literals are mixed, but they describe one continuous sequence.
            return (CachedStrings[5] ?? (CachedStrings[5] = Encoding.UTF8.GetString(EncodedBytes, 0x95, 0x51)));
        }

        public static string GetText6()
        {
            // 31 bytes from 230 end at 260; 0x105 = 261 comes next.
            return (CachedStrings[6] ?? (CachedStrings[6] = Encoding.UTF8.GetString(EncodedBytes, 230, 0x1f)));
        }

        public static string GetText7()
        {
            // 0x47 = 71 bytes from 261 run through 331.
            return (CachedStrings[7] ?? (CachedStrings[7] = Encoding.UTF8.GetString(EncodedBytes, 0x105, 0x47)));
        }

        public static string GetText8()
        {
            // 0x14c = 332 plus 40 gives 372, which is 0x174, the next offset.
            return (CachedStrings[8] ?? (CachedStrings[8] = Encoding.UTF8.GetString(EncodedBytes, 0x14c, 40)));
        }

        public static string GetText9()
        {
            // 0x53 = 83 bytes from 372 end at 454.
            return (CachedStrings[9] ?? (CachedStrings[9] = Encoding.UTF8.GetString(EncodedBytes, 0x174, 0x53)));
        }

        public static string GetText10()
        {
            // 0x1c7 = 455 with 0x38 = 56 bytes ends at 510, so GetText11 starts at 0x1ff = 511.
            return (CachedStrings[10] ?? (CachedStrings[10] = Encoding.UTF8.GetString(EncodedBytes, 0x1c7, 0x38)));
        }

        public static string GetText11()
        {
            // The longest slice: 0xb9 = 185 bytes from 511 through 695. Changing its length means
            // moving GetText12's offset 0x2b8 = 696 and every later offset by the same amount.
            return (CachedStrings[11] ?? (CachedStrings[11] = Encoding.UTF8.GetString(EncodedBytes, 0x1ff, 0xb9)));
        }

        public static string GetText12()
        {
            // 66 bytes from 696 end at 761, so 0x2fa = 762 follows.
            return (CachedStrings[12] ?? (CachedStrings[12] = Encoding.UTF8.GetString(EncodedBytes, 0x2b8, 0x42)));
        }

        public static string GetText13()
        {
            // 0x54 = 84 bytes from 762 run through 845.
            return (CachedStrings[13] ?? (CachedStrings[13] = Encoding.UTF8.GetString(EncodedBytes, 0x2fa, 0x54)));
        }

        public static string GetText14()
        {
            // 0x34e = 846 plus 40 reaches 886, which is 0x376.
            return (CachedStrings[14] ?? (CachedStrings[14] = Encoding.UTF8.GetString(EncodedBytes, 0x34e, 40)));
        }

        public static string GetText15()
        {
            // 0x3b = 59 bytes from 886 end at 944.
            return (CachedStrings[15] ?? (CachedStrings[15] = Encoding.UTF8.GetString(EncodedBytes, 0x376, 0x3b)));
        }

        public static string GetText16()
        {
            // Slot 0x10 is 16, matching the method number; every getter here uses its own number
            // as its slot. 0x3b1 = 945 plus 0x4d = 77 ends at 1021.
            return (CachedStrings[0x10] ?? (CachedStrings[0x10] = Encoding.UTF8.GetString(EncodedBytes, 0x3b1, 0x4d)));
        }

        public static string GetText17()
        {
            // A count of zero makes GetString return a zero-length string without reading any
            // byte; offset 0x3fe = 1022 only has to lie within the array. The result is not null,
            // so the slot counts as filled after the first call.
            return (CachedStrings[0x11] ?? (CachedStrings[0x11] = Encoding.UTF8.GetString(EncodedBytes, 0x3fe, 0)));
        }

        public static string GetText18()
        {
            // Shares offset 1022 with GetText17, which reads no bytes, and takes 14 bytes through
            // 1035.
            return (CachedStrings[0x12] ?? (CachedStrings[0x12] = Encoding.UTF8.GetString(EncodedBytes, 0x3fe, 14)));
        }

        public static string GetText19()
        {
            // Two bytes, 1036 and 1037. Under UTF-8 they can form one or two chars, depending on
            // their lead bits.
            return (CachedStrings[0x13] ?? (CachedStrings[0x13] = Encoding.UTF8.GetString(EncodedBytes, 0x40c, 2)));
        }

        public static string GetText20()
        {
            // 0x40e = 1038 plus 0x13 = 19 ends at 1056; 0x421 = 1057 is next.
            return (CachedStrings[20] ?? (CachedStrings[20] = Encoding.UTF8.GetString(EncodedBytes, 0x40e, 0x13)));
        }

        public static string GetText21()
        {
            // 5 bytes from 1057 through 1061.
            return (CachedStrings[0x15] ?? (CachedStrings[0x15] = Encoding.UTF8.GetString(EncodedBytes, 0x421, 5)));
        }

        public static string GetText22()
        {
            // 0x426 = 1062 with 4 bytes ends at 1065.
            return (CachedStrings[0x16] ?? (CachedStrings[0x16] = Encoding.UTF8.GetString(EncodedBytes, 0x426, 4)));
        }

        public static string GetText23()
        {
            // 7 bytes from 0x42a = 1066 through 1072.
            return (CachedStrings[0x17] ?? (CachedStrings[0x17] = Encoding.UTF8.GetString(EncodedBytes, 0x42a, 7)));
        }

        public static string GetText24()
        {
            // 0x431 = 1073 with 0x18 = 24 bytes ends at 1096, then 0x449 = 1097.
            return (CachedStrings[0x18] ?? (CachedStrings[0x18] = Encoding.UTF8.GetString(EncodedBytes, 0x431, 0x18)));
        }

        public static string GetText25()
        {
            // 0x1d = 29 bytes from 1097 end at 1125.
            return (CachedStrings[0x19] ?? (CachedStrings[0x19] = Encoding.UTF8.GetString(EncodedBytes, 0x449, 0x1d)));
        }

        public static string GetText26()
        {
            // 0x1f = 31 bytes from 0x466 = 1126 run through 1156.
            return (CachedStrings[0x1a] ?? (CachedStrings[0x1a] = Encoding.UTF8.GetString(EncodedBytes, 0x466, 0x1f)));
        }

        public static string GetText27()
        {
            // 0x485 = 1157 with 5 bytes ends at 1161.
            return (CachedStrings[0x1b] ?? (CachedStrings[0x1b] = Encoding.UTF8.GetString(EncodedBytes, 0x485, 5)));
        }

        public static string GetText28()
        {
            // 11 bytes from 0x48a = 1162 end at 1172.
            return (CachedStrings[0x1c] ?? (CachedStrings[0x1c] = Encoding.UTF8.GetString(EncodedBytes, 0x48a, 11)));
        }

        public static string GetText29()
        {
            // One byte at 0x495 = 1173. A lone byte above 127 is not valid UTF-8, and
            // Encoding.UTF8 then returns the replacement character U+FFFD instead of throwing.
            return (CachedStrings[0x1d] ?? (CachedStrings[0x1d] = Encoding.UTF8.GetString(EncodedBytes, 0x495, 1)));
        }

        public static string GetText30()
        {
            // Two bytes at 1174 and 1175; 0x498 = 1176 follows.
            return (CachedStrings[30] ?? (CachedStrings[30] = Encoding.UTF8.GetString(EncodedBytes, 0x496, 2)));
        }

        public static string GetText31()
        {
            // 4 bytes from 1176 through 1179.
            return (CachedStrings[0x1f] ?? (CachedStrings[0x1f] = Encoding.UTF8.GetString(EncodedBytes, 0x498, 4)));
        }

        public static string GetText32()
        {
            // 8 bytes from 0x49c = 1180 through 1187.
            return (CachedStrings[0x20] ?? (CachedStrings[0x20] = Encoding.UTF8.GetString(EncodedBytes, 0x49c, 8)));
        }

        public static string GetText33()
        {
            // 0x4a4 = 1188 with 5 bytes ends at 1192.
            return (CachedStrings[0x21] ?? (CachedStrings[0x21] = Encoding.UTF8.GetString(EncodedBytes, 0x4a4, 5)));
        }

        public static string GetText34()
        {
            // 7 bytes from 0x4a9 = 1193 through 1199.
            return (CachedStrings[0x22] ?? (CachedStrings[0x22] = Encoding.UTF8.GetString(EncodedBytes, 0x4a9, 7)));
        }

        public static string GetText35()
        {
            // 0x4b0 = 1200 with 9 bytes ends at 1208.
            return (CachedStrings[0x23] ?? (CachedStrings[0x23] = Encoding.UTF8.GetString(EncodedBytes, 0x4b0, 9)));
        }

        public static string GetText36()
        {
            // 6 bytes from 0x4b9 = 1209 end at 1214.
            return (CachedStrings[0x24] ?? (CachedStrings[0x24] = Encoding.UTF8.GetString(EncodedBytes, 0x4b9, 6)));
        }

        public static string GetText37()
        {
            // 0x4bf = 1215 with 0x20 = 32 bytes runs through 1246.
            return (CachedStrings[0x25] ?? (CachedStrings[0x25] = Encoding.UTF8.GetString(EncodedBytes, 0x4bf, 0x20)));
        }

        public static string GetText38()
        {
            // 0x1c = 28 bytes from 0x4df = 1247 end at 1274.
            return (CachedStrings[0x26] ?? (CachedStrings[0x26] = Encoding.UTF8.GetString(EncodedBytes, 0x4df, 0x1c)));
        }

        public static string GetText39()
        {
            // 0x4fb = 1275 with 0x15 = 21 bytes ends at 1295.
            return (CachedStrings[0x27] ?? (CachedStrings[0x27] = Encoding.UTF8.GetString(EncodedBytes, 0x4fb, 0x15)));
        }

        public static string GetText40()
        {
            // 0x16 = 22 bytes from 0x510 = 1296 through 1317.
            return (CachedStrings[0x28] ?? (CachedStrings[0x28] = Encoding.UTF8.GetString(EncodedBytes, 0x510, 0x16)));
        }

        public static string GetText41()
        {
            // 0x526 = 1318 with 0x19 = 25 bytes ends at 1342.
            return (CachedStrings[0x29] ?? (CachedStrings[0x29] = Encoding.UTF8.GetString(EncodedBytes, 0x526, 0x19)));
        }

        public static string GetText42()
        {
            // 0x13 = 19 bytes from 0x53f = 1343 through 1361.
            return (CachedStrings[0x2a] ?? (CachedStrings[0x2a] = Encoding.UTF8.GetString(EncodedBytes, 0x53f, 0x13)));
        }

        public static string GetText43()
        {
            // 0x24 = 36 bytes from 0x552 = 1362 end at 1397.
            return (CachedStrings[0x2b] ?? (CachedStrings[0x2b] = Encoding.UTF8.GetString(EncodedBytes, 0x552, 0x24)));
        }

        public static string GetText44()
        {
            // 7 bytes from 0x576 = 1398 through 1404.
            return (CachedStrings[0x2c] ?? (CachedStrings[0x2c] = Encoding.UTF8.GetString(EncodedBytes, 0x576, 7)));
        }

        public static string GetText45()
        {
            // A single byte at 0x57d = 1405, between GetText44's end at 1404 and GetText46's start
            // at 1406. The lone-byte rule from GetText29 applies.
            return (CachedStrings[0x2d] ?? (CachedStrings[0x2d] = Encoding.UTF8.GetString(EncodedBytes, 0x57d, 1)));
        }

        public static string GetText46()
        {
            // 0x22 = 34 bytes from 1406 end at 1439.
            return (CachedStrings[0x2e] ?? (CachedStrings[0x2e] = Encoding.UTF8.GetString(EncodedBytes, 0x57e, 0x22)));
        }

        public static string GetText47()
        {
            // 0x36 = 54 bytes from 0x5a0 = 1440 run through 1493.
            return (CachedStrings[0x2f] ?? (CachedStrings[0x2f] = Encoding.UTF8.GetString(EncodedBytes, 0x5a0, 0x36)));
        }

        public static string GetText48()
        {
            // 15 bytes from 0x5d6 = 1494 end at 1508.
            return (CachedStrings[0x30] ?? (CachedStrings[0x30] = Encoding.UTF8.GetString(EncodedBytes, 0x5d6, 15)));
        }

        public static string GetText49()
        {
            // 9 bytes from 0x5e5 = 1509 through 1517.
            return (CachedStrings[0x31] ?? (CachedStrings[0x31] = Encoding.UTF8.GetString(EncodedBytes, 0x5e5, 9)));
        }

        public static string GetText50()
        {
            // 7 bytes from 0x5ee = 1518 through 1524.
            return (CachedStrings[50] ?? (CachedStrings[50] = Encoding.UTF8.GetString(EncodedBytes, 0x5ee, 7)));
        }

        public static string GetText51()
        {
            // 0x12 = 18 bytes from 0x5f5 = 1525 end at 1542.
            return (CachedStrings[0x33] ?? (CachedStrings[0x33] = Encoding.UTF8.GetString(EncodedBytes, 0x5f5, 0x12)));
        }

        public static string GetText52()
        {
            // 0x607 = 1543 plus 0x11 = 17 gives 1560, the first offset written in decimal, used by
            // GetText53.
            return (CachedStrings[0x34] ?? (CachedStrings[0x34] = Encoding.UTF8.GetString(EncodedBytes, 0x607, 0x11)));
        }

        public static string GetText53()
        {
            // From here on, offsets and counts are decimal. 1560 plus 51 ends at 1610.
            return (CachedStrings[53] ?? (CachedStrings[53] = Encoding.UTF8.GetString(EncodedBytes, 1560, 51)));
        }

        public static string GetText54()
        {
            // 20 bytes from 1611 through 1630.
            return (CachedStrings[54] ?? (CachedStrings[54] = Encoding.UTF8.GetString(EncodedBytes, 1611, 20)));
        }

        public static string GetText55()
        {
            return (CachedStrings[55] ?? (CachedStrings[55] = Encoding.UTF8.GetString(EncodedBytes, 1631, 18)));
        }

        public static string GetText56()
        {
            // 9 bytes from 1649 end at 1657.
            return (CachedStrings[56] ?? (CachedStrings[56] = Encoding.UTF8.GetString(EncodedBytes, 1649, 9)));
        }

        public static string GetText57()
        {
            // The second longest slice, 120 bytes from 1658 through 1777. An offset plus count
            // beyond 2776 would throw ArgumentOutOfRangeException on the first call, not at
            // startup.
            return (CachedStrings[57] ?? (CachedStrings[57] = Encoding.UTF8.GetString(EncodedBytes, 1658, 120)));
        }

        public static string GetText58()
        {
            // 13 bytes from 1778 end at 1790.
            return (CachedStrings[58] ?? (CachedStrings[58] = Encoding.UTF8.GetString(EncodedBytes, 1778, 13)));
        }

        public static string GetText59()
        {
            return (CachedStrings[59] ?? (CachedStrings[59] = Encoding.UTF8.GetString(EncodedBytes, 1791, 18)));
        }

        public static string GetText60()
        {
            // One byte at 1809, under the same lone-byte rule as GetText29.
            return (CachedStrings[60] ?? (CachedStrings[60] = Encoding.UTF8.GetString(EncodedBytes, 1809, 1)));
        }

        public static string GetText61()
        {
            return (CachedStrings[61] ?? (CachedStrings[61] = Encoding.UTF8.GetString(EncodedBytes, 1810, 5)));
        }

        public static string GetText62()
        {
            // 6 bytes from 1815 end at 1820.
            return (CachedStrings[62] ?? (CachedStrings[62] = Encoding.UTF8.GetString(EncodedBytes, 1815, 6)));
        }

        public static string GetText63()
        {
            return (CachedStrings[63] ?? (CachedStrings[63] = Encoding.UTF8.GetString(EncodedBytes, 1821, 4)));
        }

        public static string GetText64()
        {
            // 17 bytes from 1825 through 1841.
            return (CachedStrings[64] ?? (CachedStrings[64] = Encoding.UTF8.GetString(EncodedBytes, 1825, 17)));
        }

        public static string GetText65()
        {
            return (CachedStrings[65] ?? (CachedStrings[65] = Encoding.UTF8.GetString(EncodedBytes, 1842, 15)));
        }

        public static string GetText66()
        {
            // 19 bytes from 1857 end at 1875.
            return (CachedStrings[66] ?? (CachedStrings[66] = Encoding.UTF8.GetString(EncodedBytes, 1857, 19)));
        }

        public static string GetText67()
        {
            // 25 bytes from 1876 run through 1900.
            return (CachedStrings[67] ?? (CachedStrings[67] = Encoding.UTF8.GetString(EncodedBytes, 1876, 25)));
        }

        public static string GetText68()
        {
            return (CachedStrings[68] ?? (CachedStrings[68] = Encoding.UTF8.GetString(EncodedBytes, 1901, 18)));
        }

        public static string GetText69()
        {
            // 7 bytes from 1919 through 1925.
            return (CachedStrings[69] ?? (CachedStrings[69] = Encoding.UTF8.GetString(EncodedBytes, 1919, 7)));
        }

        public static string GetText70()
        {
            return (CachedStrings[70] ?? (CachedStrings[70] = Encoding.UTF8.GetString(EncodedBytes, 1926, 13)));
        }

        public static string GetText71()
        {
            // 19 bytes from 1939 end at 1957.
            return (CachedStrings[71] ?? (CachedStrings[71] = Encoding.UTF8.GetString(EncodedBytes, 1939, 19)));
        }

        public static string GetText72()
        {
            return (CachedStrings[72] ?? (CachedStrings[72] = Encoding.UTF8.GetString(EncodedBytes, 1958, 17)));
        }

        public static string GetText73()
        {
            // 6 bytes from 1975 through 1980.
            return (CachedStrings[73] ?? (CachedStrings[73] = Encoding.UTF8.GetString(EncodedBytes, 1975, 6)));
        }

        public static string GetText74()
        {
            return (CachedStrings[74] ?? (CachedStrings[74] = Encoding.UTF8.GetString(EncodedBytes, 1981, 10)));
        }

        public static string GetText75()
        {
            // 24 bytes from 1991 end at 2014.
            return (CachedStrings[75] ?? (CachedStrings[75] = Encoding.UTF8.GetString(EncodedBytes, 1991, 24)));
        }

        public static string GetText76()
        {
            return (CachedStrings[76] ?? (CachedStrings[76] = Encoding.UTF8.GetString(EncodedBytes, 2015, 18)));
        }

        public static string GetText77()
        {
            // 16 bytes from 2033 through 2048.
            return (CachedStrings[77] ?? (CachedStrings[77] = Encoding.UTF8.GetString(EncodedBytes, 2033, 16)));
        }

        public static string GetText78()
        {
            return (CachedStrings[78] ?? (CachedStrings[78] = Encoding.UTF8.GetString(EncodedBytes, 2049, 13)));
        }

        public static string GetText79()
        {
            // 6 bytes from 2062 end at 2067.
            return (CachedStrings[79] ?? (CachedStrings[79] = Encoding.UTF8.GetString(EncodedBytes, 2062, 6)));
        }

        public static string GetText80()
        {
            return (CachedStrings[80] ?? (CachedStrings[80] = Encoding.UTF8.GetString(EncodedBytes, 2068, 9)));
        }

        public static string GetText81()
        {
            // 9 bytes from 2077 end at 2085; GetText80 before it has the same length but reads
            // 2068 to 2076.
            return (CachedStrings[81] ?? (CachedStrings[81] = Encoding.UTF8.GetString(EncodedBytes, 2077, 9)));
        }

        public static string GetText82()
        {
            return (CachedStrings[82] ?? (CachedStrings[82] = Encoding.UTF8.GetString(EncodedBytes, 2086, 6)));
        }

        public static string GetText83()
        {
            // 13 bytes from 2092 through 2104.
            return (CachedStrings[83] ?? (CachedStrings[83] = Encoding.UTF8.GetString(EncodedBytes, 2092, 13)));
        }

        public static string GetText84()
        {
            return (CachedStrings[84] ?? (CachedStrings[84] = Encoding.UTF8.GetString(EncodedBytes, 2105, 11)));
        }

        public static string GetText85()
        {
            return (CachedStrings[85] ?? (CachedStrings[85] = Encoding.UTF8.GetString(EncodedBytes, 2116, 6)));
        }

        public static string GetText86()
        {
            // 18 bytes from 2122 end at 2139.
            return (CachedStrings[86] ?? (CachedStrings[86] = Encoding.UTF8.GetString(EncodedBytes, 2122, 18)));
        }

        public static string GetText87()
        {
            return (CachedStrings[87] ?? (CachedStrings[87] = Encoding.UTF8.GetString(EncodedBytes, 2140, 9)));
        }

        public static string GetText88()
        {
            return (CachedStrings[88] ?? (CachedStrings[88] = Encoding.UTF8.GetString(EncodedBytes, 2149, 6)));
        }

        public static string GetText89()
        {
            // 17 bytes from 2155 through 2171.
            return (CachedStrings[89] ?? (CachedStrings[89] = Encoding.UTF8.GetString(EncodedBytes, 2155, 17)));
        }

        public static string GetText90()
        {
            // 31 bytes from 2172 end at 2202.
            return (CachedStrings[90] ?? (CachedStrings[90] = Encoding.UTF8.GetString(EncodedBytes, 2172, 31)));
        }

        public static string GetText91()
        {
            return (CachedStrings[91] ?? (CachedStrings[91] = Encoding.UTF8.GetString(EncodedBytes, 2203, 13)));
        }

        public static string GetText92()
        {
            return (CachedStrings[92] ?? (CachedStrings[92] = Encoding.UTF8.GetString(EncodedBytes, 2216, 11)));
        }

        public static string GetText93()
        {
            // 13 bytes from 2227 through 2239.
            return (CachedStrings[93] ?? (CachedStrings[93] = Encoding.UTF8.GetString(EncodedBytes, 2227, 13)));
        }

        public static string GetText94()
        {
            return (CachedStrings[94] ?? (CachedStrings[94] = Encoding.UTF8.GetString(EncodedBytes, 2240, 11)));
        }

        public static string GetText95()
        {
            return (CachedStrings[95] ?? (CachedStrings[95] = Encoding.UTF8.GetString(EncodedBytes, 2251, 9)));
        }

        public static string GetText96()
        {
            // 11 bytes from 2260 end at 2270.
            return (CachedStrings[96] ?? (CachedStrings[96] = Encoding.UTF8.GetString(EncodedBytes, 2260, 11)));
        }

        public static string GetText97()
        {
            return (CachedStrings[97] ?? (CachedStrings[97] = Encoding.UTF8.GetString(EncodedBytes, 2271, 10)));
        }

        public static string GetText98()
        {
            return (CachedStrings[98] ?? (CachedStrings[98] = Encoding.UTF8.GetString(EncodedBytes, 2281, 8)));
        }

        public static string GetText99()
        {
            // 5 bytes from 2289 through 2293.
            return (CachedStrings[99] ?? (CachedStrings[99] = Encoding.UTF8.GetString(EncodedBytes, 2289, 5)));
        }

        public static string GetText100()
        {
            return (CachedStrings[100] ?? (CachedStrings[100] = Encoding.UTF8.GetString(EncodedBytes, 2294, 8)));
        }

        public static string GetText101()
        {
            // 5 bytes from 2302 end at 2306.
            return (CachedStrings[101] ?? (CachedStrings[101] = Encoding.UTF8.GetString(EncodedBytes, 2302, 5)));
        }

        public static string GetText102()
        {
            return (CachedStrings[102] ?? (CachedStrings[102] = Encoding.UTF8.GetString(EncodedBytes, 2307, 7)));
        }

        public static string GetText103()
        {
            // 4 bytes from 2314 through 2317.
            return (CachedStrings[103] ?? (CachedStrings[103] = Encoding.UTF8.GetString(EncodedBytes, 2314, 4)));
        }

        public static string GetText104()
        {
            return (CachedStrings[104] ?? (CachedStrings[104] = Encoding.UTF8.GetString(EncodedBytes, 2318, 6)));
        }

        public static string GetText105()
        {
            return (CachedStrings[105] ?? (CachedStrings[105] = Encoding.UTF8.GetString(EncodedBytes, 2324, 11)));
        }

        public static string GetText106()
        {
            // 18 bytes from 2335 end at 2352.
            return (CachedStrings[106] ?? (CachedStrings[106] = Encoding.UTF8.GetString(EncodedBytes, 2335, 18)));
        }

        public static string GetText107()
        {
            return (CachedStrings[107] ?? (CachedStrings[107] = Encoding.UTF8.GetString(EncodedBytes, 2353, 8)));
        }

        public static string GetText108()
        {
            // 8 bytes from 2361 end at 2368, directly after GetText107's 8 bytes at 2353.
            return (CachedStrings[108] ?? (CachedStrings[108] = Encoding.UTF8.GetString(EncodedBytes, 2361, 8)));
        }

        public static string GetText109()
        {
            return (CachedStrings[109] ?? (CachedStrings[109] = Encoding.UTF8.GetString(EncodedBytes, 2369, 5)));
        }

        public static string GetText110()
        {
            // 14 bytes from 2374 through 2387.
            return (CachedStrings[110] ?? (CachedStrings[110] = Encoding.UTF8.GetString(EncodedBytes, 2374, 14)));
        }

        public static string GetText111()
        {
            return (CachedStrings[111] ?? (CachedStrings[111] = Encoding.UTF8.GetString(EncodedBytes, 2388, 6)));
        }

        public static string GetText112()
        {
            // 13 bytes from 2394 end at 2406.
            return (CachedStrings[112] ?? (CachedStrings[112] = Encoding.UTF8.GetString(EncodedBytes, 2394, 13)));
        }

        public static string GetText113()
        {
            return (CachedStrings[113] ?? (CachedStrings[113] = Encoding.UTF8.GetString(EncodedBytes, 2407, 11)));
        }

        public static string GetText114()
        {
            return (CachedStrings[114] ?? (CachedStrings[114] = Encoding.UTF8.GetString(EncodedBytes, 2418, 6)));
        }

        public static string GetText115()
        {
            // 10 bytes from 2424 through 2433.
            return (CachedStrings[115] ?? (CachedStrings[115] = Encoding.UTF8.GetString(EncodedBytes, 2424, 10)));
        }

        public static string GetText116()
        {
            // 16 bytes from 2434 end at 2449.
            return (CachedStrings[116] ?? (CachedStrings[116] = Encoding.UTF8.GetString(EncodedBytes, 2434, 16)));
        }

        public static string GetText117()
        {
            return (CachedStrings[117] ?? (CachedStrings[117] = Encoding.UTF8.GetString(EncodedBytes, 2450, 10)));
        }

        public static string GetText118()
        {
            return (CachedStrings[118] ?? (CachedStrings[118] = Encoding.UTF8.GetString(EncodedBytes, 2460, 7)));
        }

        public static string GetText119()
        {
            // 7 bytes from 2467 end at 2473, the same length as GetText118 just before it.
            return (CachedStrings[119] ?? (CachedStrings[119] = Encoding.UTF8.GetString(EncodedBytes, 2467, 7)));
        }

        public static string GetText120()
        {
            return (CachedStrings[120] ?? (CachedStrings[120] = Encoding.UTF8.GetString(EncodedBytes, 2474, 10)));
        }

        public static string GetText121()
        {
            return (CachedStrings[121] ?? (CachedStrings[121] = Encoding.UTF8.GetString(EncodedBytes, 2484, 8)));
        }

        public static string GetText122()
        {
            // 15 bytes from 2492 through 2506.
            return (CachedStrings[122] ?? (CachedStrings[122] = Encoding.UTF8.GetString(EncodedBytes, 2492, 15)));
        }

        public static string GetText123()
        {
            // 23 bytes from 2507 end at 2529.
            return (CachedStrings[123] ?? (CachedStrings[123] = Encoding.UTF8.GetString(EncodedBytes, 2507, 23)));
        }

        public static string GetText124()
        {
            // 26 bytes from 2530 through 2555.
            return (CachedStrings[124] ?? (CachedStrings[124] = Encoding.UTF8.GetString(EncodedBytes, 2530, 26)));
        }

        public static string GetText125()
        {
            // 27 bytes from 2556 end at 2582.
            return (CachedStrings[125] ?? (CachedStrings[125] = Encoding.UTF8.GetString(EncodedBytes, 2556, 27)));
        }

        public static string GetText126()
        {
            // 30 bytes from 2583 through 2612.
            return (CachedStrings[126] ?? (CachedStrings[126] = Encoding.UTF8.GetString(EncodedBytes, 2583, 30)));
        }

        public static string GetText127()
        {
            return (CachedStrings[127] ?? (CachedStrings[127] = Encoding.UTF8.GetString(EncodedBytes, 2613, 6)));
        }

        public static string GetText128()
        {
            return (CachedStrings[128] ?? (CachedStrings[128] = Encoding.UTF8.GetString(EncodedBytes, 2619, 7)));
        }

        public static string GetText129()
        {
            // 17 bytes from 2626 end at 2642.
            return (CachedStrings[129] ?? (CachedStrings[129] = Encoding.UTF8.GetString(EncodedBytes, 2626, 17)));
        }

        public static string GetText130()
        {
            return (CachedStrings[130] ?? (CachedStrings[130] = Encoding.UTF8.GetString(EncodedBytes, 2643, 10)));
        }

        public static string GetText131()
        {
            return (CachedStrings[131] ?? (CachedStrings[131] = Encoding.UTF8.GetString(EncodedBytes, 2653, 5)));
        }

        public static string GetText132()
        {
            // 20 bytes from 2658 through 2677.
            return (CachedStrings[132] ?? (CachedStrings[132] = Encoding.UTF8.GetString(EncodedBytes, 2658, 20)));
        }

        public static string GetText133()
        {
            return (CachedStrings[133] ?? (CachedStrings[133] = Encoding.UTF8.GetString(EncodedBytes, 2678, 8)));
        }

        public static string GetText134()
        {
            return (CachedStrings[134] ?? (CachedStrings[134] = Encoding.UTF8.GetString(EncodedBytes, 2686, 5)));
        }

        public static string GetText135()
        {
            return (CachedStrings[135] ?? (CachedStrings[135] = Encoding.UTF8.GetString(EncodedBytes, 2691, 7)));
        }

        public static string GetText136()
        {
            // 16 bytes from 2698 end at 2713.
            return (CachedStrings[136] ?? (CachedStrings[136] = Encoding.UTF8.GetString(EncodedBytes, 2698, 16)));
        }

        public static string GetText137()
        {
            return (CachedStrings[137] ?? (CachedStrings[137] = Encoding.UTF8.GetString(EncodedBytes, 2714, 6)));
        }

        public static string GetText138()
        {
            // 18 bytes from 2720 through 2737.
            return (CachedStrings[138] ?? (CachedStrings[138] = Encoding.UTF8.GetString(EncodedBytes, 2720, 18)));
        }

        public static string GetText139()
        {
            // 17 bytes from 2738 end at 2754.
            return (CachedStrings[139] ?? (CachedStrings[139] = Encoding.UTF8.GetString(EncodedBytes, 2738, 17)));
        }

        public static string GetText140()
        {
            // 11 bytes from 2755 through 2765.
            return (CachedStrings[140] ?? (CachedStrings[140] = Encoding.UTF8.GetString(EncodedBytes, 2755, 11)));
        }

        /// <summary>
        /// The last getter, using slot 141, the top index of the 142-entry cache.
        /// </summary>
        public static string GetText141()
        {
            // 2766 plus 10 is 2776, the array length, so this slice ends on the final byte, index
            // 2775. A new getter would need bytes added to the literal after this point.
            return (CachedStrings[141] ?? (CachedStrings[141] = Encoding.UTF8.GetString(EncodedBytes, 2766, 10)));
        }
    }
}
