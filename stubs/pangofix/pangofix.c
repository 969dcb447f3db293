/* Works around a host fault, not the launcher's: Debian's libgdiplus 6.1 with pango 1.50 doesn't
   tell a PrivateFontCollection's pango font map about a font added to the collection, so
   FontFamily.GetEmHeight and Font.Height throw FontFamilyNotFound for it. Loaded with LD_PRELOAD,
   this remembers which fontconfig config each pango font map uses, and after a font is added to a
   config it calls pango_fc_font_map_config_changed on that config's maps. */
#define _GNU_SOURCE
#include <dlfcn.h>

#define MAX_MAPS 64

static struct { void *map, *config; } maps[MAX_MAPS];

void pango_fc_font_map_set_config(void *map, void *config)
{
    static void (*real)(void *, void *);
    int i, free_slot = -1;
    if (!real)
        real = (void (*)(void *, void *))dlsym(RTLD_NEXT, "pango_fc_font_map_set_config");
    real(map, config);
    for (i = 0; i < MAX_MAPS; i++) {
        if (maps[i].map == map) {
            maps[i].config = config;
            return;
        }
        if (!maps[i].map && free_slot < 0)
            free_slot = i;
    }
    if (free_slot >= 0) {
        maps[free_slot].map = map;
        maps[free_slot].config = config;
    }
}

int FcConfigAppFontAddFile(void *config, const unsigned char *file)
{
    static int (*real)(void *, const unsigned char *);
    static void (*changed)(void *);
    int i, result;
    if (!real) {
        real = (int (*)(void *, const unsigned char *))dlsym(RTLD_NEXT, "FcConfigAppFontAddFile");
        changed = (void (*)(void *))dlsym(RTLD_DEFAULT, "pango_fc_font_map_config_changed");
    }
    result = real(config, file);
    for (i = 0; i < MAX_MAPS && changed; i++) {
        if (maps[i].map && maps[i].config == config)
            changed(maps[i].map);
    }
    return result;
}
