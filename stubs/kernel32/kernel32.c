/* Stand-in for kernel32's named file mapping (CreateFileMapping, MapViewOfFile) used by ZmSharedMemory: POSIX shared memory. */
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <sys/mman.h>
#include <sys/stat.h>
#include <unistd.h>

/* 命名映射 → /dev/shm/<名称>，至少一页（调用方映射8字节却读写偏移+8处）；句柄为文件描述符+1 */
void *CreateFileMapping(unsigned hFile, void *lpAttributes, unsigned flProtect, unsigned dwMaximumSizeHigh, unsigned dwMaximumSizeLow, const char *lpName)
{
    char name[256];
    struct stat st;
    long page = sysconf(_SC_PAGESIZE);
    snprintf(name, sizeof name, "/%s", lpName);
    int fd = shm_open(name, O_CREAT | O_RDWR, 0666);
    if (fd < 0)
        return NULL;
    if (fstat(fd, &st) == 0 && st.st_size < page && ftruncate(fd, page) != 0)
    {
        close(fd);
        return NULL;
    }
    return (void *)(intptr_t)(fd + 1);
}

/* 映射整页，共享写入 */
void *MapViewOfFile(void *hFileMappingObject, unsigned dwDesiredAccess, unsigned dwFileOffsetHigh, unsigned dwFileOffsetLow, unsigned dwNumberOfBytesToMap)
{
    void *p = mmap(NULL, sysconf(_SC_PAGESIZE), PROT_READ | PROT_WRITE, MAP_SHARED, (int)(intptr_t)hFileMappingObject - 1, dwFileOffsetLow);
    return p == MAP_FAILED ? NULL : p;
}
