/*
 * Stand-in for Native.dll, the program's own native hashing library, which is not available here.
 * Exports exactly what Md5Digest (MD5Init/MD5Update/MD5Final/MD5Calc) and Sha256Native
 * (SHA256LoLe, sha256_8x_btrfs) import, computing real MD5 (RFC 1321) and SHA-256 (FIPS 180-4).
 * Built by build.sh into libnative_stub.so; dllmap.fragment maps "Native.dll" and "Native" to it.
 */
#include <stdint.h>
#include <string.h>

/* ---------------- MD5 ---------------- */

typedef struct {
    uint32_t h[4];
    uint64_t total;          /* bytes hashed so far */
    uint8_t buf[64];
} md5_ctx;                   /* fits in the 256-byte state array Md5Digest passes */

static const uint32_t md5_k[64] = {
    0xd76aa478,0xe8c7b756,0x242070db,0xc1bdceee,0xf57c0faf,0x4787c62a,0xa8304613,0xfd469501,
    0x698098d8,0x8b44f7af,0xffff5bb1,0x895cd7be,0x6b901122,0xfd987193,0xa679438e,0x49b40821,
    0xf61e2562,0xc040b340,0x265e5a51,0xe9b6c7aa,0xd62f105d,0x02441453,0xd8a1e681,0xe7d3fbc8,
    0x21e1cde6,0xc33707d6,0xf4d50d87,0x455a14ed,0xa9e3e905,0xfcefa3f8,0x676f02d9,0x8d2a4c8a,
    0xfffa3942,0x8771f681,0x6d9d6122,0xfde5380c,0xa4beea44,0x4bdecfa9,0xf6bb4b60,0xbebfbc70,
    0x289b7ec6,0xeaa127fa,0xd4ef3085,0x04881d05,0xd9d4d039,0xe6db99e5,0x1fa27cf8,0xc4ac5665,
    0xf4292244,0x432aff97,0xab9423a7,0xfc93a039,0x655b59c3,0x8f0ccc92,0xffeff47d,0x85845dd1,
    0x6fa87e4f,0xfe2ce6e0,0xa3014314,0x4e0811a1,0xf7537e82,0xbd3af235,0x2ad7d2bb,0xeb86d391 };
static const uint8_t md5_r[64] = {
    7,12,17,22,7,12,17,22,7,12,17,22,7,12,17,22, 5,9,14,20,5,9,14,20,5,9,14,20,5,9,14,20,
    4,11,16,23,4,11,16,23,4,11,16,23,4,11,16,23, 6,10,15,21,6,10,15,21,6,10,15,21,6,10,15,21 };

#define ROL(x, c) (((x) << (c)) | ((x) >> (32 - (c))))

static void md5_block(uint32_t h[4], const uint8_t *p)
{
    uint32_t w[16], a = h[0], b = h[1], c = h[2], d = h[3];
    for (int i = 0; i < 16; i++)
        w[i] = (uint32_t)p[i*4] | (uint32_t)p[i*4+1] << 8 | (uint32_t)p[i*4+2] << 16 | (uint32_t)p[i*4+3] << 24;
    for (int i = 0; i < 64; i++) {
        uint32_t f; int g;
        if (i < 16) { f = (b & c) | (~b & d); g = i; }
        else if (i < 32) { f = (d & b) | (~d & c); g = (5*i + 1) & 15; }
        else if (i < 48) { f = b ^ c ^ d; g = (3*i + 5) & 15; }
        else { f = c ^ (b | ~d); g = (7*i) & 15; }
        uint32_t t = d; d = c; c = b;
        b = b + ROL(a + f + md5_k[i] + w[g], md5_r[i]);
        a = t;
    }
    h[0] += a; h[1] += b; h[2] += c; h[3] += d;
}

void MD5Init(md5_ctx *ctx)
{
    ctx->h[0] = 0x67452301; ctx->h[1] = 0xefcdab89; ctx->h[2] = 0x98badcfe; ctx->h[3] = 0x10325476;
    ctx->total = 0;
}

void MD5Update(md5_ctx *ctx, const uint8_t *data, int64_t offset, int64_t count)
{
    const uint8_t *p = data + offset;
    size_t used = (size_t)(ctx->total & 63);
    ctx->total += (uint64_t)count;
    if (used) {
        size_t take = 64 - used;
        if ((uint64_t)count < take) { memcpy(ctx->buf + used, p, (size_t)count); return; }
        memcpy(ctx->buf + used, p, take);
        md5_block(ctx->h, ctx->buf);
        p += take; count -= (int64_t)take;
    }
    for (; count >= 64; p += 64, count -= 64)
        md5_block(ctx->h, p);
    memcpy(ctx->buf, p, (size_t)count);
}

/* The digest's bytes 0-7 and 8-15 as two little-endian 64-bit numbers. */
void MD5Final(md5_ctx *ctx, uint64_t *low, uint64_t *high)
{
    uint64_t bits = ctx->total * 8;
    static const uint8_t pad[64] = { 0x80 };
    size_t used = (size_t)(ctx->total & 63);
    uint8_t len[8];
    for (int i = 0; i < 8; i++) len[i] = (uint8_t)(bits >> (8*i));
    MD5Update(ctx, pad, 0, (int64_t)(used < 56 ? 56 - used : 120 - used));
    MD5Update(ctx, len, 0, 8);
    *low = (uint64_t)ctx->h[0] | (uint64_t)ctx->h[1] << 32;
    *high = (uint64_t)ctx->h[2] | (uint64_t)ctx->h[3] << 32;
}

void MD5Calc(const uint8_t *data, int64_t offset, int64_t count, uint64_t *low, uint64_t *high)
{
    md5_ctx ctx;
    MD5Init(&ctx);
    MD5Update(&ctx, data, offset, count);
    MD5Final(&ctx, low, high);
}

/* ---------------- SHA-256 ---------------- */

#include "sha256.h"

/* SHA-256 of len bytes at p; returns the digest's first 8 bytes read as a little-endian number. */
static uint64_t sha256_lo_le(const uint8_t *p, uint32_t len)
{
    uint32_t h[8];
    sha256_words(p, len, h);
    uint64_t r = 0;
    for (int i = 0; i < 8; i++) r |= (uint64_t)(uint8_t)(h[i / 4] >> (24 - 8 * (i % 4))) << (8 * i);
    return r;
}

/* One btrfs-style block hash: the block of `size` bytes starting at byte `offset` of buf. */
uint64_t SHA256LoLe(const uint8_t *buf, uint32_t offset, uint32_t size)
{
    return sha256_lo_le(buf + offset, size);
}

/* Eight independent lanes: 4096-byte blocks starting at offset, offset+512, ..., offset+7*512
 * (every sector position of one 4 KiB stride), the same lanes Sha256Native's fallback hashes
 * one call at a time. */
void sha256_8x_btrfs(const uint8_t *buf, int32_t offset, uint64_t *result)
{
    for (int lane = 0; lane < 8; lane++)
        result[lane] = sha256_lo_le(buf + offset + lane * 512, 4096);
}
