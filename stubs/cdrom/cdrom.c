/*
 * Stand-in for an optical drive (not part of CD Tracker): loaded with LD_PRELOAD by ./run, it makes
 * statfs() report an ISO 9660 file system for the one mount point named in CDROM_MOUNT, so that
 * Mono's DriveInfo lists the folder mounted there as a CDRom drive holding a disc. The variable is
 * read at each call: unsetting it takes the disc out.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>
#include <sys/vfs.h>

#define ISO9660_MAGIC 0x9660

static int on_disc(const char *path)
{
    const char *mount = getenv("CDROM_MOUNT");
    return mount != NULL && path != NULL && strcmp(path, mount) == 0;
}

int statfs(const char *path, struct statfs *buf)
{
    int (*real)(const char *, struct statfs *) = dlsym(RTLD_NEXT, "statfs");
    int result = real(path, buf);
    if (result == 0 && on_disc(path))
        buf->f_type = ISO9660_MAGIC;
    return result;
}
