/*
 * Stand-in for the maker's native EjTools.dll, which can't be had here: the SHA-1 functions that
 * SHA/SHA1.cs imports (sec_sha1_init, sec_sha1_update, sec_sha1_final), computing real SHA-1
 * (FIPS 180-4) over the packed context that SHA1Context declares. Built as libEjTools.so by
 * EjTools.targets; on Windows the real library is used.
 */
#include <stdint.h>
#include <string.h>

#pragma pack(push, 1)
typedef struct
{
    int32_t total[2];          /* bytes hashed so far: low, high */
    int32_t state[5];          /* H0..H4 */
    unsigned char buffer[64];  /* bytes of an unfinished block */
} sha1_context;
#pragma pack(pop)

#define ROL(x, n) (((x) << (n)) | ((x) >> (32 - (n))))

static void sha1_block(sha1_context *ctx, const unsigned char *block)
{
    uint32_t w[80], a, b, c, d, e, f, k, t;
    int i;

    for (i = 0; i < 16; i++)
        w[i] = ((uint32_t)block[4 * i] << 24) | ((uint32_t)block[4 * i + 1] << 16) |
               ((uint32_t)block[4 * i + 2] << 8) | (uint32_t)block[4 * i + 3];
    for (i = 16; i < 80; i++)
        w[i] = ROL(w[i - 3] ^ w[i - 8] ^ w[i - 14] ^ w[i - 16], 1);

    a = (uint32_t)ctx->state[0];
    b = (uint32_t)ctx->state[1];
    c = (uint32_t)ctx->state[2];
    d = (uint32_t)ctx->state[3];
    e = (uint32_t)ctx->state[4];

    for (i = 0; i < 80; i++)
    {
        if (i < 20)      { f = (b & c) | (~b & d);          k = 0x5A827999; }
        else if (i < 40) { f = b ^ c ^ d;                   k = 0x6ED9EBA1; }
        else if (i < 60) { f = (b & c) | (b & d) | (c & d); k = 0x8F1BBCDC; }
        else             { f = b ^ c ^ d;                   k = 0xCA62C1D6; }
        t = ROL(a, 5) + f + e + k + w[i];
        e = d;
        d = c;
        c = ROL(b, 30);
        b = a;
        a = t;
    }

    ctx->state[0] = (int32_t)((uint32_t)ctx->state[0] + a);
    ctx->state[1] = (int32_t)((uint32_t)ctx->state[1] + b);
    ctx->state[2] = (int32_t)((uint32_t)ctx->state[2] + c);
    ctx->state[3] = (int32_t)((uint32_t)ctx->state[3] + d);
    ctx->state[4] = (int32_t)((uint32_t)ctx->state[4] + e);
}

void sec_sha1_init(sha1_context *ctx)
{
    memset(ctx, 0, sizeof(*ctx));
    ctx->state[0] = (int32_t)0x67452301;
    ctx->state[1] = (int32_t)0xEFCDAB89;
    ctx->state[2] = (int32_t)0x98BADCFE;
    ctx->state[3] = (int32_t)0x10325476;
    ctx->state[4] = (int32_t)0xC3D2E1F0;
}

void sec_sha1_update(sha1_context *ctx, const unsigned char *input, int32_t length)
{
    uint32_t used = (uint32_t)ctx->total[0] & 63;
    uint32_t low = (uint32_t)ctx->total[0] + (uint32_t)length;

    if (length <= 0)
        return;
    if (low < (uint32_t)ctx->total[0])
        ctx->total[1]++;
    ctx->total[0] = (int32_t)low;

    while (length > 0)
    {
        uint32_t n = 64 - used;
        if (n > (uint32_t)length)
            n = (uint32_t)length;
        memcpy(ctx->buffer + used, input, n);
        used += n;
        input += n;
        length -= (int32_t)n;
        if (used == 64)
        {
            sha1_block(ctx, ctx->buffer);
            used = 0;
        }
    }
}

void sec_sha1_final(sha1_context *ctx, unsigned char digest[20])
{
    uint64_t bits = (((uint64_t)(uint32_t)ctx->total[1] << 32) | (uint32_t)ctx->total[0]) << 3;
    uint32_t used = (uint32_t)ctx->total[0] & 63;
    int i;

    ctx->buffer[used++] = 0x80;
    if (used > 56)
    {
        memset(ctx->buffer + used, 0, 64 - used);
        sha1_block(ctx, ctx->buffer);
        used = 0;
    }
    memset(ctx->buffer + used, 0, 56 - used);
    for (i = 0; i < 8; i++)
        ctx->buffer[56 + i] = (unsigned char)(bits >> (56 - 8 * i));
    sha1_block(ctx, ctx->buffer);

    for (i = 0; i < 20; i++)
        digest[i] = (unsigned char)((uint32_t)ctx->state[i / 4] >> (24 - 8 * (i % 4)));
}
