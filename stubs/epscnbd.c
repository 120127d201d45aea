/*
 * STAND-IN for the scanner's native library (EPSCNBD.DLL), which can't be had here.
 * It is a plain stand-in for the device: the feeder is a folder, each regular file in it is the
 * front image of one sheet (its back is the file of the same name in back/, where there is one).
 * Barcode decoding is real: the image bytes are decoded by FreeImage and scanned by zbar.
 * Results are the values of ErrorCode in src/Enums.cs.
 */
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <FreeImage.h>
#include <zbar.h>

enum {
	SUCCESS = 0, ERR_NO_PRINTER = -30, ERR_HANDLE = -60, ERR_WITHOUT_CB = -130, ERR_NO_IMAGE = -180,
	ERR_NOT_FOUND = -220, ERR_IMAGE_UNKNOWNFORMAT = -240, ERR_IMAGE_FILEREAD = -290,
	ERR_PAPERINSERT_TIMEOUT = -300
};

enum {
	MF_FUNCTION_START = 200, MF_CHECKPAPER_PROCESS_START = 201, MF_DATARECEIVE_START = 202,
	MF_DATARECEIVE_DONE = 203, MF_CHECKPAPER_PROCESS_DONE = 204, MF_FUNCTION_DONE = 205,
	MF_ERROR_OCCURED = 299
};

#define RESULT_SIZE 1024

typedef int (*StatusCallback)(int transaction, short mainStatus, short subStatus, const char *portName);

typedef struct {
	unsigned char *bytes;
	unsigned int size;	/* bytes is NULL when the sheet has no such side */
} Image;

typedef struct {
	Image front, back;	/* kept under transaction number index + 1 */
} Sheet;

typedef struct Device {
	int handle;
	char *name;
	char **files;	/* the feeder's sheets, in name order */
	int fileCount, fed;
	Sheet *sheets;
	int sheetCount;
	StatusCallback callback;
	int eject, stamp, next;
	int scanning, cancelled;
	struct Device *link;
} Device;

static Device *devices;
static int lastHandle;

static Device *find(int handle)
{
	Device *device = devices;
	while (device != NULL && device->handle != handle)
		device = device->link;
	return device;
}

static char *joinPath(const char *folder, const char *sub, const char *name)
{
	size_t size = strlen(folder) + strlen(sub) + strlen(name) + 3;
	char *path = malloc(size);
	snprintf(path, size, "%s/%s%s", folder, sub, name);
	return path;
}

static int isRegularFile(const char *path)
{
	struct stat info;
	return stat(path, &info) == 0 && S_ISREG(info.st_mode);
}

static int compareNames(const void *a, const void *b)
{
	return strcmp(*(char *const *)a, *(char *const *)b);
}

/* Reads a whole file; returns 0 when it can't be read. */
static int readFile(const char *path, Image *image)
{
	FILE *file = fopen(path, "rb");
	long size;
	if (file == NULL)
		return 0;
	if (fseek(file, 0, SEEK_END) != 0 || (size = ftell(file)) < 0 || fseek(file, 0, SEEK_SET) != 0) {
		fclose(file);
		return 0;
	}
	image->bytes = malloc(size > 0 ? size : 1);
	image->size = (unsigned int)size;
	if (fread(image->bytes, 1, size, file) != (size_t)size) {
		free(image->bytes);
		image->bytes = NULL;
		fclose(file);
		return 0;
	}
	fclose(file);
	return 1;
}

int EpScnBdOpen(const char *name)
{
	DIR *folder = opendir(name);
	struct dirent *entry;
	Device *device;
	if (folder == NULL)
		return ERR_NO_PRINTER;
	device = calloc(1, sizeof(Device));
	device->name = strdup(name);
	device->next = 1;
	while ((entry = readdir(folder)) != NULL) {
		char *path = joinPath(name, "", entry->d_name);
		if (isRegularFile(path)) {
			device->files = realloc(device->files, (device->fileCount + 1) * sizeof(char *));
			device->files[device->fileCount++] = strdup(entry->d_name);
		}
		free(path);
	}
	closedir(folder);
	qsort(device->files, device->fileCount, sizeof(char *), compareNames);
	device->handle = ++lastHandle;
	device->link = devices;
	devices = device;
	return device->handle;
}

int EpScnBdClose(int handle)
{
	Device **slot = &devices, *device;
	int i;
	while (*slot != NULL && (*slot)->handle != handle)
		slot = &(*slot)->link;
	if ((device = *slot) == NULL)
		return ERR_HANDLE;
	*slot = device->link;
	for (i = 0; i < device->fileCount; i++)
		free(device->files[i]);
	for (i = 0; i < device->sheetCount; i++) {
		free(device->sheets[i].front.bytes);
		free(device->sheets[i].back.bytes);
	}
	free(device->files);
	free(device->sheets);
	free(device->name);
	free(device);
	return SUCCESS;
}

int EpScnBdCBDataReg(int handle, StatusCallback callback)
{
	Device *device = find(handle);
	if (device == NULL)
		return ERR_HANDLE;
	device->callback = callback;
	return SUCCESS;
}

int EpScnBdCBDataUnReg(int handle)
{
	return EpScnBdCBDataReg(handle, NULL);
}

int EpScnBdConfig(int handle)
{
	return find(handle) == NULL ? ERR_HANDLE : SUCCESS;
}

int EpScnBdSetBehavior(int handle, int eject, int stamp, int next)
{
	Device *device = find(handle);
	if (device == NULL)
		return ERR_HANDLE;
	device->eject = eject;
	device->stamp = stamp;
	device->next = next;
	return SUCCESS;
}

int EpScnBdCancelScan(int handle)
{
	Device *device = find(handle);
	if (device == NULL)
		return ERR_HANDLE;
	if (device->scanning)
		device->cancelled = 1;
	return SUCCESS;
}

/* Feeds one sheet: reads its front and back and keeps them under the next transaction number. */
static int feed(Device *device)
{
	const char *file = device->files[device->fed++];
	char *path = joinPath(device->name, "", file);
	Sheet sheet = {{NULL, 0}, {NULL, 0}};
	int read = readFile(path, &sheet.front);
	free(path);
	if (!read)
		return ERR_IMAGE_FILEREAD;
	path = joinPath(device->name, "back/", file);
	if (isRegularFile(path) && !readFile(path, &sheet.back)) {
		free(sheet.front.bytes);
		free(path);
		return ERR_IMAGE_FILEREAD;
	}
	free(path);
	device->sheets = realloc(device->sheets, (device->sheetCount + 1) * sizeof(Sheet));
	device->sheets[device->sheetCount++] = sheet;
	return SUCCESS;
}

int EpScnBdScanContinuos(int handle)
{
	static const short steps[] = {
		MF_CHECKPAPER_PROCESS_START, MF_DATARECEIVE_START, MF_DATARECEIVE_DONE, MF_CHECKPAPER_PROCESS_DONE
	};
	Device *device = find(handle);
	int result = SUCCESS, step;
	if (device == NULL)
		return ERR_HANDLE;
	if (device->callback == NULL)
		return ERR_WITHOUT_CB;
	if (device->fed == device->fileCount)
		return ERR_PAPERINSERT_TIMEOUT;
	device->scanning = 1;
	device->cancelled = 0;
	device->callback(0, MF_FUNCTION_START, SUCCESS, device->name);
	do {
		if ((result = feed(device)) != SUCCESS) {
			device->callback(0, MF_ERROR_OCCURED, (short)result, device->name);
			break;
		}
		for (step = 0; step < 4; step++)
			device->callback(device->sheetCount, steps[step], SUCCESS, device->name);
	} while (device->next && !device->cancelled && device->fed < device->fileCount);
	if (result == SUCCESS)
		device->callback(0, MF_FUNCTION_DONE, SUCCESS, device->name);
	device->scanning = 0;
	device->cancelled = 0;
	return result;
}

/* Hands out a malloc'd copy of a kept image; with none, no buffer and size 0. */
static int getImage(int handle, int transaction, int back, unsigned char **data, unsigned int *size)
{
	Device *device = find(handle);
	Image *image = NULL;
	*data = NULL;
	*size = 0;
	if (device == NULL)
		return ERR_HANDLE;
	if (transaction >= 1 && transaction <= device->sheetCount)
		image = back ? &device->sheets[transaction - 1].back : &device->sheets[transaction - 1].front;
	if (image == NULL || image->bytes == NULL)
		return ERR_NO_IMAGE;
	*data = malloc(image->size > 0 ? image->size : 1);
	memcpy(*data, image->bytes, image->size);
	*size = image->size;
	return SUCCESS;
}

int EpScnBdGetImageF(int handle, int transaction, unsigned char **data, unsigned int *size)
{
	return getImage(handle, transaction, 0, data, size);
}

int EpScnBdGetImageB(int handle, int transaction, unsigned char **data, unsigned int *size)
{
	return getImage(handle, transaction, 1, data, size);
}

/* Decodes the encoded image file bytes with FreeImage and scans their grey pixels with zbar. */
int EpScnBdGetBarcodeMemory(int handle, unsigned char *buffer, int size, char *result)
{
	FIMEMORY *memory;
	FIBITMAP *bitmap = NULL, *grey = NULL;
	FREE_IMAGE_FORMAT format;
	zbar_image_scanner_t *scanner;
	zbar_image_t *image;
	const zbar_symbol_t *symbol;
	unsigned char *pixels;
	unsigned int width, height, y;
	size_t length = 0;
	int found;
	if (find(handle) == NULL)
		return ERR_HANDLE;
	result[0] = '\0';
	memory = FreeImage_OpenMemory(buffer, (DWORD)size);
	format = FreeImage_GetFileTypeFromMemory(memory, 0);
	if (format != FIF_UNKNOWN)
		bitmap = FreeImage_LoadFromMemory(format, memory, 0);
	FreeImage_CloseMemory(memory);
	if (bitmap != NULL)
		grey = FreeImage_ConvertToGreyscale(bitmap);
	FreeImage_Unload(bitmap);
	if (grey == NULL)
		return ERR_IMAGE_UNKNOWNFORMAT;

	/* FreeImage keeps its rows bottom-up and padded; zbar wants them top-down and packed. */
	width = FreeImage_GetWidth(grey);
	height = FreeImage_GetHeight(grey);
	pixels = malloc((size_t)width * height);
	for (y = 0; y < height; y++)
		memcpy(pixels + (size_t)y * width, FreeImage_GetScanLine(grey, height - 1 - y), width);
	FreeImage_Unload(grey);

	scanner = zbar_image_scanner_create();
	zbar_image_scanner_set_config(scanner, ZBAR_NONE, ZBAR_CFG_ENABLE, 1);
	image = zbar_image_create();
	zbar_image_set_format(image, zbar_fourcc('Y', '8', '0', '0'));
	zbar_image_set_size(image, width, height);
	zbar_image_set_data(image, pixels, (unsigned long)width * height, zbar_image_free_data);
	found = zbar_scan_image(scanner, image);
	for (symbol = zbar_image_first_symbol(image); symbol != NULL; symbol = zbar_symbol_next(symbol)) {
		const char *data = zbar_symbol_get_data(symbol);
		if (length > 0 && length < RESULT_SIZE - 1)
			result[length++] = '\n';
		while (*data != '\0' && length < RESULT_SIZE - 1)
			result[length++] = *data++;
	}
	result[length] = '\0';
	zbar_image_destroy(image);
	zbar_image_scanner_destroy(scanner);
	return found > 0 ? SUCCESS : ERR_NOT_FOUND;
}
