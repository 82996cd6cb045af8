/*
 * Stand-in for the product's native brand DLLs, brandyexbu-18.0.dll (BrandyMSSMgr)
 * and brandyexu-lite-18.0.dll (BrandyLiteIDC4Mgr), which can't be had here.
 * stubs/brandyex.targets builds it into a shared object under both names.
 *
 * The brand is read from the UTF-8 key=value file named by BRANDYEX_BRAND on first
 * use, and kept until FreeResources. Strings are UTF-16 (CharSet.Unicode), lengths are
 * buffer capacities in characters, terminator included; bool is a 4-byte int.
 */
#include <iconv.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char *brand;

static const char *areas[] = { "", "Common", "Car", "Truck", "Bike", "Agri", "Marine" };
static const char *install_items[] = { "", "", "Bin", "Conf", "Data", "Lang", "Skin/Ini", "Skin/Images", "Skin/Xml" };
static const char *data_items[] = { "", "", "Bin", "Conf", "Data", "Log", "Temp", "Lang",
    "Conf/commonconfig.xml", "Conf/confwizard.xml", "Data/data.xml", "Data/reg.xml" };
static const char *component_names[] = { NULL, "common", "car", "truck", "motorbike", "agri", "marine" };

static int load(void)
{
    const char *path = getenv("BRANDYEX_BRAND");
    FILE *f;
    long n;

    if (brand)
        return 1;
    if (!path || !(f = fopen(path, "rb")))
        return 0;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    rewind(f);
    brand = calloc(n + 1, 1);
    if (fread(brand, 1, n, f) != (size_t)n) {
        free(brand);
        brand = NULL;
    }
    fclose(f);
    return brand != NULL;
}

/* Copies the value of key into val; 0 when the brand or the key is missing or the value too long. */
static int lookup(const char *key, char *val, size_t size)
{
    size_t klen = strlen(key);
    const char *line, *end;

    if (!load())
        return 0;
    for (line = brand; *line; line = end + strspn(end, "\r\n")) {
        end = line + strcspn(line, "\r\n");
        if (strncmp(line, key, klen) == 0 && line[klen] == '=') {
            line += klen + 1;
            if ((size_t)(end - line) >= size)
                return 0;
            memcpy(val, line, end - line);
            val[end - line] = '\0';
            return 1;
        }
    }
    return 0;
}

static int lookup_number(const char *key, uint32_t *number)
{
    char val[32], *end;

    if (!lookup(key, val, sizeof val) || !val[0])
        return 0;
    *number = (uint32_t)strtoul(val, &end, strncmp(val, "0x", 2) == 0 || strncmp(val, "0X", 2) == 0 ? 16 : 10);
    return *end == '\0';
}

static int lookup_byte(const char *key, uint8_t *byte)
{
    uint32_t number;

    if (!lookup_number(key, &number))
        return 0;
    *byte = (uint8_t)number;
    return 1;
}

static int convert(const char *to, const char *from, char *in, size_t inleft, char *out, size_t outleft)
{
    iconv_t cd = iconv_open(to, from);
    size_t done;

    if (cd == (iconv_t)-1)
        return 0;
    done = iconv(cd, &in, &inleft, &out, &outleft);
    iconv_close(cd);
    return done != (size_t)-1;
}

/* Writes a UTF-8 string into a UTF-16 buffer of len characters, terminator included. */
static int put(const char *text, uint16_t *destination, int32_t len)
{
    if (len < 1)
        return 0;
    memset(destination, 0, (size_t)len * 2);
    return convert("UTF-16LE", "UTF-8", (char *)text, strlen(text), (char *)destination, (size_t)(len - 1) * 2);
}

/* Reads a UTF-16 string from the caller into a UTF-8 buffer. */
static int get(const uint16_t *text, char *out, size_t size)
{
    size_t units = 0;

    while (text[units])
        units++;
    memset(out, 0, size);
    return convert("UTF-8", "UTF-16LE", (char *)text, units * 2, out, size - 1);
}

static int put_value(const char *key, uint16_t *destination, int32_t len)
{
    char val[4096];

    return lookup(key, val, sizeof val) && put(val, destination, len);
}

/* Builds the folder of a CSIDL_BRAND_* id: <InstallDir>[/<Area>][/<Item>] or <DataDir>/<Brand>[/<Area>][/<Item>]. */
static int brand_path(int32_t csidl, char *path, size_t size)
{
    char root[2048], name[256] = "";
    uint32_t component;
    int data = csidl >= 256, area = csidl % 256 / 16, item = csidl % 16;

    if (csidl == 0)
        return lookup("InstallDir", path, size);
    if (csidl < 0 || csidl >= 512 || area > 6 || item < 1 || item > (data ? 11 : 8))
        return 0;
    if (data && (!lookup("DataDir", root, sizeof root) || !lookup("Brand", name, sizeof name)))
        return 0;
    if (!data && !lookup("InstallDir", root, sizeof root))
        return 0;
    if (!data && area == 0) {
        if (!lookup_number("Component", &component) || component > 6)
            return 0;
        area = component;
    }
    return snprintf(path, size, "%s%s%s%s%s%s%s", root, data ? "/" : "", name, area ? "/" : "", areas[area],
                    item > 1 ? "/" : "", (data ? data_items : install_items)[item]) < (int)size;
}

int GetID(uint8_t *destination) { return lookup_byte("ID", destination); }
int GetComponent(uint8_t *component) { return lookup_byte("Component", component); }
int GetPlatform(uint32_t *platform) { return lookup_number("Platform", platform); }
int IsEmbeddedPlatform(uint8_t *embedded) { return lookup_byte("Embedded", embedded); }
int IsMpGasCompliant(uint8_t *compliant) { return lookup_byte("MpGas", compliant); }
int IsMpGas2Compliant(uint8_t *compliant) { return lookup_byte("MpGas2", compliant); }

int GetInternalName(uint16_t *destination, int32_t len) { return put_value("InternalName", destination, len); }
int GetRegistryKey(uint16_t *destination, int32_t len) { return put_value("RegistryKey", destination, len); }
int GetDescription(uint16_t *destination, int32_t len) { return put_value("Description", destination, len); }
int GetApplication(uint16_t *destination, int32_t len) { return put_value("Application", destination, len); }
int GetLang(uint16_t *destination, int32_t len) { return put_value("Lang", destination, len); }
int GetLogo(uint16_t *destination, int32_t len) { return put_value("Logo", destination, len); }

int GetClockColor(uint32_t *clrText, uint32_t *clrBk)
{
    uint32_t text, bk;

    if (!lookup_number("TextColor", &text) || !lookup_number("BackColor", &bk))
        return 0;
    *clrText = text;
    *clrBk = bk;
    return 1;
}

int GetInstrumentName(uint16_t *tag_instrument, uint16_t *destination, int32_t len)
{
    char tag[256], key[512];

    if (!get(tag_instrument, tag, sizeof tag))
        return 0;
    snprintf(key, sizeof key, "Instrument.%s", tag);
    return put_value(key, destination, len);
}

int GetInstrumentLangName(uint16_t *tag_instrument, uint16_t *tag_lang, uint16_t *destination, int32_t len)
{
    char tag[256], lang[64], key[512];

    if (!get(tag_instrument, tag, sizeof tag) || !get(tag_lang, lang, sizeof lang))
        return 0;
    snprintf(key, sizeof key, "Instrument.%s.%s", tag, lang);
    return put_value(key, destination, len);
}

int FreeResources(void)
{
    free(brand);
    brand = NULL;
    return 1;
}

int GetComponentName(uint16_t *destination, int32_t len)
{
    uint8_t component;

    return lookup_byte("Component", &component) && component >= 1 && component <= 6
        && put(component_names[component], destination, len);
}

int GetBrandPath(int32_t csidl_brand, uint16_t *destination, int32_t len)
{
    char path[4096];

    return brand_path(csidl_brand, path, sizeof path) && put(path, destination, len);
}

int GetLogoEx(uint16_t *destination, int32_t len)
{
    char folder[4096], logo[1024], path[5200];

    if (!brand_path(7, folder, sizeof folder) || !lookup("Logo", logo, sizeof logo))
        return 0;
    snprintf(path, sizeof path, "%s/%s", folder, logo);
    return put(path, destination, len);
}
