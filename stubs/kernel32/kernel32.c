/* Stand-in for kernel32's named file mapping (CreateFileMapping, MapViewOfFile) used by ZmSharedMemory: POSIX shared memory;
   and for Windows process names (GetProcessesByName finds a program by its exe name, not by "mono"). */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <sys/mman.h>
#include <sys/stat.h>
#include <unistd.h>

/* 命名映射 → /dev/shm/<名称>，至少一页（调用方映射8字节却读写偏移+8处）；句柄为文件描述符+1 */
void *CreateFileMapping(void *hFile, void *lpAttributes, unsigned flProtect, unsigned dwMaximumSizeHigh, unsigned dwMaximumSizeLow, const char *lpName)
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

/* Mono 以 /proc/<pid>/exe 为进程名：对别的 mono 进程改报其命令行里的 .exe，使 GetProcessesByName 按程序名找到它 */
ssize_t readlink(const char *path, char *buf, size_t size)
{
    static ssize_t (*real)(const char *, char *, size_t);
    if (!real) real = (ssize_t (*)(const char *, char *, size_t))dlsym(RTLD_NEXT, "readlink");
    ssize_t n = real(path, buf, size);
    int pid, end = 0;
    char cmd[4096];
    if (n <= 0 || sscanf(path, "/proc/%d/exe%n", &pid, &end) != 1 || path[end] || pid == getpid() || !strstr(buf, "/mono"))
        return n;
    snprintf(cmd, sizeof cmd, "/proc/%d/cmdline", pid);
    FILE *f = fopen(cmd, "r");
    if (!f) return n;
    size_t len = fread(cmd, 1, sizeof cmd - 1, f);
    fclose(f);
    cmd[len] = 0;
    for (char *a = cmd; a < cmd + len; a += strlen(a) + 1)
    {
        size_t l = strlen(a);
        if (l > 4 && strcasecmp(a + l - 4, ".exe") == 0)
        {
            memset(buf, 0, n);
            n = l < size ? l : size;
            memcpy(buf, a, n);
            return n;
        }
    }
    return n;
}
