/* Stand-in for the kernel32 global-memory functions GlobalAlloc, GlobalLock, GlobalUnlock and GlobalFree, which Mono
   on Linux lacks. The TOC control stand-in (stubs/TocControl) hands out the selected text and RTF in such memory, and
   013's TerDocument and TerArea read it with GlobalLock and free it with GlobalFree. ClientApps.dll.config maps these
   kernel32.dll entries to this library; the build makes it with gcc (see README.md, "Stand-ins (stubs/)").
   A handle is a small positive number: 013 keeps handles in an int. GlobalLock hands out the block itself. */
#include <stdint.h>
#include <stdlib.h>

struct block
{
	void *memory;
	unsigned int locks;
};

static struct block *blocks;
static unsigned int count, capacity;

static struct block *find(intptr_t handle)
{
	unsigned int number = (unsigned int)handle;
	return number >= 1 && number <= count ? &blocks[number - 1] : NULL;
}

/* The block is always zeroed (GMEM_ZEROINIT); it never moves, whatever the flags. */
intptr_t GlobalAlloc(unsigned int flags, size_t bytes)
{
	void *memory;
	if (count == capacity)
	{
		unsigned int larger = capacity ? capacity * 2 : 64;
		struct block *grown = realloc(blocks, larger * sizeof(struct block));
		if (!grown)
			return 0;
		blocks = grown;
		capacity = larger;
	}
	memory = calloc(bytes ? bytes : 1, 1);
	if (!memory)
		return 0;
	blocks[count].memory = memory;
	blocks[count].locks = 0;
	return ++count;
}

void *GlobalLock(intptr_t handle)
{
	struct block *found = find(handle);
	if (!found)
		return NULL;
	found->locks++;
	return found->memory;
}

/* Nonzero while the block is still locked, as on Windows. */
int GlobalUnlock(intptr_t handle)
{
	struct block *found = find(handle);
	if (!found || !found->locks)
		return 0;
	return --found->locks != 0;
}

/* Frees the block even while it is locked, as on Windows; NULL on success, the handle itself when it names no block. */
intptr_t GlobalFree(intptr_t handle)
{
	struct block *found = find(handle);
	if (!found || !found->memory)
		return handle;
	free(found->memory);
	found->memory = NULL;
	found->locks = 0;
	return 0;
}
