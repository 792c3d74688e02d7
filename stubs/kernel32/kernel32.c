/* Stand-in for the one call PocketHome2 makes into Windows' kernel32.dll: GetVolumeInformation.
   Mono maps kernel32.dll to this library through the dllmap in App.config. Whatever drive the
   caller names, it answers for the root file system: the serial is its file-system id. */
#include <string.h>
#include <sys/statvfs.h>

int GetVolumeInformation(const char *root, char *volumeName, int volumeNameSize,
                         unsigned int *serial, unsigned int *maxComponentLength,
                         unsigned int *flags, char *fileSystemName, int fileSystemNameSize)
{
    struct statvfs fs;
    if (statvfs("/", &fs) != 0)
        return 0;
    *serial = (unsigned int)fs.f_fsid;
    *maxComponentLength = (unsigned int)fs.f_namemax;
    *flags = 0;
    if (volumeName != 0 && volumeNameSize > 0)
        volumeName[0] = 0;
    if (fileSystemName != 0 && fileSystemNameSize > 0)
        fileSystemName[0] = 0;
    return 1;
}
