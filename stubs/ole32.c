/*
 * Stand-in for the COM runtime's class registry (ole32.dll), which these machines do not have.
 * Mono's COM interop calls CoCreateInstance for `new SomeComImportClass()`; a managed stand-in
 * server registers an IClassFactory for the class's GUID with CoRegisterClassObject first.
 * Only these two functions are exported. Built as libole32.so, found through LD_LIBRARY_PATH.
 */
#include <pthread.h>
#include <stdint.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;

typedef struct IClassFactory IClassFactory;
typedef struct {
	HRESULT (*QueryInterface)(IClassFactory *self, const GUID *riid, void **ppv);
	uint32_t (*AddRef)(IClassFactory *self);
	uint32_t (*Release)(IClassFactory *self);
	HRESULT (*CreateInstance)(IClassFactory *self, void *outer, const GUID *riid, void **ppv);
	HRESULT (*LockServer)(IClassFactory *self, int lock);
} IClassFactoryVtbl;
struct IClassFactory { const IClassFactoryVtbl *vtbl; };

#define S_OK 0
#define E_POINTER ((HRESULT)0x80004003)
#define E_OUTOFMEMORY ((HRESULT)0x8007000E)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define MAX_CLASSES 64
#define EXPORT __attribute__((visibility("default")))

static const GUID IID_IClassFactory = { 0x00000001, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };

static struct { GUID clsid; IClassFactory *factory; } classes[MAX_CLASSES];
static int class_count;
static uint32_t next_cookie = 1;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static IClassFactory *find(const GUID *clsid)
{
	for (int i = 0; i < class_count; i++)
		if (memcmp(&classes[i].clsid, clsid, sizeof(GUID)) == 0)
			return classes[i].factory;
	return NULL;
}

/* A later registration of the same class replaces the earlier one. */
EXPORT HRESULT CoRegisterClassObject(const GUID *rclsid, IClassFactory *unknown, uint32_t context, uint32_t flags, uint32_t *cookie)
{
	IClassFactory *factory = NULL;
	if (rclsid == NULL || unknown == NULL || cookie == NULL)
		return E_POINTER;
	HRESULT hr = unknown->vtbl->QueryInterface(unknown, &IID_IClassFactory, (void **)&factory);
	if (hr != S_OK)
		return hr;
	pthread_mutex_lock(&lock);
	int i = 0;
	while (i < class_count && memcmp(&classes[i].clsid, rclsid, sizeof(GUID)) != 0)
		i++;
	if (i == MAX_CLASSES) {
		pthread_mutex_unlock(&lock);
		factory->vtbl->Release(factory);
		return E_OUTOFMEMORY;
	}
	if (i == class_count)
		class_count++;
	else
		classes[i].factory->vtbl->Release(classes[i].factory);
	classes[i].clsid = *rclsid;
	classes[i].factory = factory;
	*cookie = next_cookie++;
	pthread_mutex_unlock(&lock);
	return S_OK;
}

EXPORT HRESULT CoCreateInstance(const GUID *rclsid, void *outer, uint32_t context, const GUID *riid, void **ppv)
{
	if (ppv == NULL)
		return E_POINTER;
	*ppv = NULL;
	pthread_mutex_lock(&lock);
	IClassFactory *factory = rclsid ? find(rclsid) : NULL;
	pthread_mutex_unlock(&lock);
	if (factory == NULL)
		return REGDB_E_CLASSNOTREG;
	return factory->vtbl->CreateInstance(factory, outer, riid, ppv);
}
