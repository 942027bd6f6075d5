using System;

namespace BetterContinents;

/// <summary>
/// The LZ4 block format: a full decoder, and a plain greedy encoder on 4-byte hash chains.
/// </summary>
internal static class PoleShaderLz4
{
    /// <summary>Decodes one LZ4 block of <paramref name="srcLen"/> bytes into exactly <paramref name="dstLen"/> bytes.</summary>
    public static byte[] Decompress(byte[] src, int srcAt, int srcLen, int dstLen)
    {
        // The caller supplies the decoded size; the block itself does not record it.
        byte[] dst = new byte[dstLen];
        int ip = srcAt;
        int iEnd = srcAt + srcLen;
        int op = 0;

        while (ip < iEnd)
        {
            int token = src[ip++];

            // Literal run: the high nibble, with a run of bytes added after it when it reads 15.
            int litLen = token >> 4;
            // Extra length bytes are added while they read 255. For example, 15 followed by 255
            // and 3 gives 273.
            if (litLen == 15)
            {
                int b;
                do
                {
                    if (ip >= iEnd) throw new FormatException("LZ4: literal length runs past the input");
                    b = src[ip++];
                    litLen += b;
                }
                while (b == 255);
            }
            if (ip + litLen > iEnd || op + litLen > dstLen)
                throw new FormatException("LZ4: literals run past the input or the output");
            Buffer.BlockCopy(src, ip, dst, op, litLen);
            ip += litLen;
            op += litLen;

            // Only the last sequence may end right after its literals. A sequence that stops short
            // mid-block is caught by the length check at the end.
            if (ip >= iEnd) break; // the final sequence carries no match

            // Match offset: 16 bits little-endian; it may not reach before the start of the output.
            if (ip + 2 > iEnd) throw new FormatException("LZ4: offset runs past the input");
            int off = src[ip] | (src[ip + 1] << 8);
            ip += 2;
            // An offset of 0, or one past the bytes already written, would read outside the
            // output.
            if (off == 0 || off > op) throw new FormatException("LZ4: bad match offset");

            int mLen = token & 0xF;
            if (mLen == 15)
            {
                int b;
                do
                {
                    if (ip >= iEnd) throw new FormatException("LZ4: match length runs past the input");
                    b = src[ip++];
                    mLen += b;
                }
                while (b == 255);
            }
            // A match is at least 4 bytes long, so a nibble of 0 means 4.
            mLen += 4;

            if (op + mLen > dstLen) throw new FormatException("LZ4: match runs past the output");

            // An overlapping match (off < len) is copied one byte at a time: a byte copied may be the one a
            // later byte is copied from, which is how a short offset spells a long run.
            int from = op - off;
            if (off >= mLen)
                Buffer.BlockCopy(dst, from, dst, op, mLen);
            else
            {
                for (int i = 0; i < mLen; i++)
                    dst[op + i] = dst[from + i];
            }
            op += mLen;
        }

        // A block that decodes to fewer bytes than asked for is rejected as well.
        if (op != dstLen) throw new FormatException($"LZ4: decoded {op} bytes, expected {dstLen}");
        return dst;
    }

    /// <summary>
    /// Greedy: at each position the longest match among up to 24 earlier positions with the same 4-byte hash
    /// within 64 KB, a match of 512 bytes or more ending the search. No match starts in the last 12 bytes and
    /// none reaches into the last 5.
    /// </summary>
    public static byte[] Compress(byte[] src)
    {
        int n = src.Length;
        // A bound on the worst case: all literals plus their length bytes. For example, 1000 bytes
        // get a 1035-byte buffer.
        byte[] dst = new byte[n + n / 255 + 32];
        int dp = 0;
        int anchor = 0; // start of the pending literal run
        int i = 0; // the position being matched
        const int maxChain = 24;
        // 65536 chain heads, where -1 marks an empty chain.
        int[] head = new int[1 << 16];
        for (int j = 0; j < head.Length; j++) head[j] = -1;
        // At least one entry, so empty input still allocates.
        int[] prev = new int[Math.Max(n, 1)];
        // Input of 12 bytes or less never enters the loop and is written as literals only.
        int end = n - 12; // no match starts past this
        int inserted = 0; // the next position to enter into the chains

        while (i < end)
        {
            // Every position up to and including i is entered, which also covers positions skipped
            // inside a match. The last 3 bytes are never entered because they have no 4-byte
            // window.
            while (inserted <= i && inserted + 4 <= n)
            {
                // The product wraps at 32 bits, and its top 16 bits index head, which gives 0 to
                // 65535.
                int h = (int)((uint)(src[inserted] | src[inserted + 1] << 8 | src[inserted + 2] << 16 | src[inserted + 3] << 24) * 2654435761u >> 16);
                prev[inserted] = head[h];
                head[h] = inserted;
                inserted++;
            }

            // Starts at prev[i], so the candidates are strictly earlier positions.
            int matchPos = prev[i];
            int len = 0;
            int best = -1;
            // A match stops 5 bytes before the end, so those bytes stay literals.
            int room = n - 5 - i;
            int probes = 0;
            // The offset is written in 16 bits.
            while (matchPos >= 0 && probes < maxChain && i - matchPos <= 65535)
            {
                // Only a candidate that could beat the current length is measured.
                if (src[matchPos + len] == src[i + len] || len <= 0 || len >= room)
                {
                    int l = 0;
                    while (l < room && src[matchPos + l] == src[i + l])
                        l++;
                    if (l > len)
                    {
                        len = l;
                        best = matchPos;
                        if (l >= 512)
                            break;
                    }
                }

                probes++;
                matchPos = prev[matchPos];
            }

            // A match shorter than 4 cannot be written, because its length code counts from 4.
            if (len >= 4)
            {
                dp = WriteSequence(dst, dp, src, anchor, i - anchor, i - best, len);
                i += len;
                anchor = i;
            }
            else
            {
                i++;
            }
        }

        // Flush the tail as literals.
        int lit = n - anchor;
        // The tail's match nibble is 0, and the decoder stops after its literals.
        int token = Math.Min(lit, 15) << 4;
        dst[dp++] = (byte)token;
        if (lit >= 15)
        {
            int l = lit - 15;
            while (l >= 255) { dst[dp++] = 255; l -= 255; }
            dst[dp++] = (byte)l;
        }
        Buffer.BlockCopy(src, anchor, dst, dp, lit);
        dp += lit;

        byte[] result = new byte[dp];
        Buffer.BlockCopy(dst, 0, result, 0, dp);
        return result;
    }

    /// <summary>One sequence: its literals, its offset and its match.</summary>
    private static int WriteSequence(byte[] dst, int op, byte[] src, int litAt, int lit, int offset, int matchLen)
    {
        // Coded as the length minus 4. For example, a 19-byte match gives code 15 and one extra
        // byte of 0.
        int mCode = matchLen - 4;
        dst[op++] = (byte)((Math.Min(lit, 15) << 4) | Math.Min(mCode, 15));
        if (lit >= 15)
        {
            int l = lit - 15;
            while (l >= 255) { dst[op++] = 255; l -= 255; }
            dst[op++] = (byte)l;
        }
        Buffer.BlockCopy(src, litAt, dst, op, lit);
        op += lit;
        // Little-endian, as the decoder reads it.
        dst[op++] = (byte)offset;
        dst[op++] = (byte)(offset >> 8);
        if (mCode >= 15)
        {
            int l = mCode - 15;
            while (l >= 255) { dst[op++] = 255; l -= 255; }
            dst[op++] = (byte)l;
        }
        return op;
    }
}
