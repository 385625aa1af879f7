/*
 * Stand-in for the Microsoft C runtime (MSVCR80.dll), which these machines do not have. It holds
 * only what Program calls at run time. App.config maps MSVCR80.dll to this libMSVCR80.so, and the
 * two C++ operators, whose decorated names ELF cannot export, to msvcr80_new and msvcr80_delete.
 *
 * Program keeps pointers in 4-byte int slots, so every block that operator new hands out lies in
 * one region mapped below 2 GB. Freed blocks go on a free list for their size and are reused.
 */
#define _GNU_SOURCE
#include <errno.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>

#define REGION_SIZE (256u << 20)
#define ALIGN 16u
#define SMALL_CLASSES 64 /* sizes up to 64 * ALIGN bytes have a free list each */

struct block {
    size_t size;        /* usable bytes, a multiple of ALIGN */
    struct block *next; /* next free block, while free */
};

static pthread_mutex_t heap_lock = PTHREAD_MUTEX_INITIALIZER;
static char *region;
static size_t region_used;
static struct block *free_small[SMALL_CLASSES + 1];
static struct block *free_large;

void _invalid_parameter_noinfo(void)
{
    fputs("Invalid parameter passed to C runtime function.\n", stderr);
    _Exit(EXIT_FAILURE);
}

static int map_region(void)
{
    /* Try fixed addresses from 256 MB up, so that the whole region ends below 2 GB. */
    for (uintptr_t at = 0x10000000u; at + REGION_SIZE <= 0x80000000u; at += 0x10000000u) {
        void *p = mmap((void *)at, REGION_SIZE, PROT_READ | PROT_WRITE,
                       MAP_PRIVATE | MAP_ANONYMOUS | MAP_NORESERVE | MAP_FIXED_NOREPLACE, -1, 0);
        if (p == (void *)at) {
            region = p;
            return 1;
        }
        if (p != MAP_FAILED)
            munmap(p, REGION_SIZE);
    }
    return 0;
}

void *msvcr80_new(unsigned int count)
{
    size_t size = ((size_t)(count ? count : 1) + ALIGN - 1) / ALIGN * ALIGN;
    size_t cls = size / ALIGN;
    struct block *b = NULL;

    pthread_mutex_lock(&heap_lock);
    if (cls <= SMALL_CLASSES && free_small[cls]) {
        b = free_small[cls];
        free_small[cls] = b->next;
    } else if (cls > SMALL_CLASSES) {
        for (struct block **link = &free_large; *link; link = &(*link)->next) {
            if ((*link)->size >= size) {
                b = *link;
                *link = b->next;
                break;
            }
        }
    }
    if (!b && (region || map_region()) && region_used + ALIGN + size <= REGION_SIZE) {
        b = (struct block *)(region + region_used);
        b->size = size;
        region_used += ALIGN + size;
    }
    pthread_mutex_unlock(&heap_lock);
    if (!b) {
        fputs("operator new: out of memory below 2 GB\n", stderr);
        _Exit(EXIT_FAILURE);
    }
    return (char *)b + ALIGN;
}

void msvcr80_delete(void *p)
{
    if (!p)
        return;
    struct block *b = (struct block *)((char *)p - ALIGN);
    size_t cls = b->size / ALIGN;
    pthread_mutex_lock(&heap_lock);
    if (cls <= SMALL_CLASSES) {
        b->next = free_small[cls];
        free_small[cls] = b;
    } else {
        b->next = free_large;
        free_large = b;
    }
    pthread_mutex_unlock(&heap_lock);
}

/* The Microsoft runtime's generator: a per-thread seed of 1, RAND_MAX 32767. */
static __thread unsigned int rand_seed = 1;

int rand(void)
{
    rand_seed = rand_seed * 214013u + 2531011u;
    return (int)((rand_seed >> 16) & 0x7fff);
}

int memmove_s(void *dest, unsigned int dest_size, const void *src, unsigned int count)
{
    if (count == 0)
        return 0;
    if (!dest || !src || dest_size < count) {
        _invalid_parameter_noinfo();
        return dest_size < count ? ERANGE : EINVAL;
    }
    memmove(dest, src, count);
    return 0;
}
