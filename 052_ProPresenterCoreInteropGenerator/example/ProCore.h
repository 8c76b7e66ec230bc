/* A small engine header in the engine's conventions: macro-declared enums, a struct, a callback, prefixed functions. */
#ifndef PROCORE_H
#define PROCORE_H

#include <stdint.h>

#define PROAPI_ENUM_BEGIN(name, type) enum name : type
#define PROAPI_OPTIONS_BEGIN(name, type) enum name : type

#ifdef INTEROP_GENERATOR
template <int Length> struct ProAPIFixedString { char text[Length]; };
#define PROAPI_FIXED_STRING(name, length) ProAPIFixedString<length> name
#else
#define PROAPI_FIXED_STRING(name, length) char name[length]
#endif

#ifdef __cplusplus
extern "C" {
#endif

typedef unsigned int ProBool;

PROAPI_ENUM_BEGIN(ProResult, int)
{
    kProResultSuccess = 0,
    kProResultNotFound = -2,
};

PROAPI_OPTIONS_BEGIN(ProOutputOptions, unsigned int)
{
    kProOutputOptionsNone = 0,
    kProOutputOptionsMirror = 1,
    kProOutputOptionsKeyed = 4,
};

struct ProOutputInfo
{
    PROAPI_FIXED_STRING(name, 32);
    ProBool enabled;
    int width;
    int height;
    ProOutputOptions options;
    uint64_t frameCount;
    char deviceID[6];
};

typedef void (*ProOutputChangedCallback)(uint32_t index, const ProOutputInfo* info, void* userData);

ProResult proGetOutputInfo(unsigned int index, ProOutputInfo* info);
ProResult proSetOutputName(unsigned int index, const char* name);
ProResult proAddOutputChangedCallback(ProOutputChangedCallback callback, void* userData);

#ifdef __cplusplus
}
#endif

#endif
