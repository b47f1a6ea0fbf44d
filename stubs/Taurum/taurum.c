/*
 * Stand-in for the native runtime that InfaceGartavo loads (Taurum.dll, Taurum64.dll) and for the
 * KERNEL32 entry point it calls, so that InfaceGartavo.Startup runs under Mono. Gartavo.exe.config
 * maps those names here with <dllmap>. It decodes nothing: it only finds the modules that Startup
 * asks for and reports the runtime as present. Entry points that nothing calls are not written.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stddef.h>

/* KERNEL32 GetModuleHandleA: the handle of a module already loaded in this process, else NULL. */
void *GetModuleHandleA(const char *name)
{
    return name ? dlopen(name, RTLD_LAZY | RTLD_NOLOAD) : dlopen(NULL, RTLD_LAZY);
}

/* The managed module lives inside the Mono process: its base is the process image. */
void *GetModuleBase(const char *name)
{
    (void)name;
    return dlopen(NULL, RTLD_LAZY);
}

/* 0: the runtime is there; 1: no module base was found. */
int CheckRuntime(void *moduleBase)
{
    return moduleBase ? 0 : 1;
}

int MainDLL(void *runtimeHandle, void *moduleBase)
{
    (void)runtimeHandle;
    return moduleBase != 0;
}
