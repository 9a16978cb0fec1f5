#!/usr/bin/env python3
"""Writes Resources/idb.bin, the item catalogue that ItemDB.Load reads, in the layout of its
reader: texts as an int32 byte count and UTF-8 bytes each stored as 255 minus the byte, floats as
50 minus the value. Run from src/: python3 Resources/make_idb.py"""
import struct

NORMAL, RARE, LEGENDARY = 0, 1, 2                         # ItemRarity
MELEE, PISTOL, RIFLE, SHOTGUN, HEAVY = range(5)           # ItemWeaponType
S, P, E, C, I, A, L = range(1, 8)                         # SPECIAL
COLLIE, HUSKY, SHEPHERD, TABBY, PERSIAN, MACAW = range(6) # PetBreed
DOG, CAT, PARROT = range(3)                               # PetType
DAMAGE, HEALTH, HAPPINESS, EXPERIENCE, OBJECTIVES = range(5)  # PetBuffEffect

# code name, id, display name, type, min damage, max damage, tier, rarity, craftable, recipe
WEAPONS = [
    ("Fist", "Fist", "Fist", MELEE, 1, 1, 0, NORMAL, 0, 0),
    ("BBGun", "BBGun", "BB Gun", RIFLE, 1, 2, 0, NORMAL, 1, 0),
    ("Pistol_1", "Pistol_1", "Rusty Pistol", PISTOL, 2, 4, 1, NORMAL, 1, 1),
    ("Shotgun_3", "Shotgun_3", "Fine Shotgun", SHOTGUN, 9, 14, 3, RARE, 1, 1),
    ("Laser_Legend", "Laser_Legend", "Laser Legend", HEAVY, 15, 21, 5, LEGENDARY, 0, 0),
]
# code name, id, display name, rarity, [(SPECIAL, value)], craftable, recipe
OUTFITS = [
    ("jumpsuit", "jumpsuit", "Vault Suit", NORMAL, [], 0, 0),
    ("jumpsuit_2", "jumpsuit_2", "Sturdy Vault Suit", RARE, [(S, 2), (A, 1)], 1, 1),
    ("labcoat_1", "labcoat_1", "Lab Coat", NORMAL, [(I, 1)], 1, 1),
    ("costumeFormal", "costumeFormal", "Formal Wear", NORMAL, [(C, 1)], 1, 0),
    ("armorSpecial", "armorSpecial", "Special Armor", LEGENDARY, [(S, 3), (P, 3), (E, 3)], 0, 0),
]
# kind (3 rare, 4 legendary), code name, name, last name, face mask, female, hair, hair RGB,
# outfit, skin RGB, S P E C I A L, weapon
DWELLERS = [
    (3, "RareTess", "Tess", "Harlow", "", 1, "05", (0x68, 0x59, 0x53), "jumpsuit_2",
     (0xFF, 0xD3, 0xB7), (3, 2, 1, 1, 1, 1, 5), "Pistol_1"),
    (4, "LegendGus", "Gus", "Marlow", "beard_01", 0, "02", (0x20, 0x18, 0x10), "armorSpecial",
     (0xE1, 0xB8, 0x99), (8, 6, 7, 5, 4, 6, 5), "Laser_Legend"),
]
# code id, pet id, base name, breed, type, rarity, [(effect, min, max)]
PETS = [
    ("pet_collie_c", "collie_c", "Collie", COLLIE, DOG, NORMAL, [(DAMAGE, 1, 3)]),
    ("pet_husky_r", "husky_r", "Husky", HUSKY, DOG, RARE, [(HEALTH, 2, 4)]),
    ("pet_tabby_c", "tabby_c", "Tabby", TABBY, CAT, NORMAL, [(HAPPINESS, 0.5, 1.5)]),
    ("pet_persian_l", "persian_l", "Persian", PERSIAN, CAT, LEGENDARY, [(EXPERIENCE, 1.5, 2.5)]),
]
PET_NAMES = [
    (DOG, ["Rex", "Buddy", "Scout"]),
    (CAT, ["Whiskers", "Mittens", "Shadow"]),
    (PARROT, ["Polly", "Kiwi"]),
]
# id, rarity, display name
JUNK = [
    ("Junk_DuctTape", NORMAL, "Duct Tape"),
    ("Junk_Wonderglue", RARE, "Wonderglue"),
    ("Junk_GoldWatch", LEGENDARY, "Gold Watch"),
]
QUESTS = [
    ("q_first_steps", "First Steps"),
    ("q_raider_trouble", "Raider Trouble"),
    ("q_lost_and_found", "Lost and Found"),
]


def text(s):
    data = s.encode("utf-8")
    return struct.pack("<i", len(data)) + bytes(255 - b for b in data)


def real(v):
    return struct.pack("<f", 50.0 - v)


def build():
    out = struct.pack("<i", len(WEAPONS))
    for code, wid, name, kind, lo, hi, tier, rarity, craft, recipe in WEAPONS:
        out += text(code) + text(wid) + text(name)
        out += struct.pack("<BHhHBBB", kind, lo, hi, tier, rarity, craft, recipe)
    out += struct.pack("<i", len(OUTFITS))
    for code, oid, name, rarity, stats, craft, recipe in OUTFITS:
        out += text(code) + text(oid) + text(name) + struct.pack("<BB", rarity, len(stats))
        for stat, value in stats:
            out += struct.pack("<BB", stat, value)
        out += struct.pack("<BB", craft, recipe)
    out += struct.pack("<i", len(DWELLERS))
    for kind, code, name, last, mask, female, hair, hc, outfit, sc, special, weapon in DWELLERS:
        out += struct.pack("<B", kind) + text(code) + text(name) + text(last) + text(mask)
        out += struct.pack("<B", female) + text(hair) + bytes(hc) + text(outfit) + bytes(sc)
        out += b"".join(real(v) for v in special) + text(weapon)
    out += struct.pack("<i", len(PETS))
    for code, pid, name, breed, kind, rarity, buffs in PETS:
        out += text(code) + text(pid) + text(name)
        out += struct.pack("<iiBB", breed, kind, rarity, len(buffs))
        for effect, lo, hi in buffs:
            out += struct.pack("<i", effect) + real(lo) + real(hi)
    out += struct.pack("<B", len(PET_NAMES))
    for kind, names in PET_NAMES:
        out += struct.pack("<ii", kind, len(names)) + b"".join(text(n) for n in names)
    out += struct.pack("<H", len(JUNK))
    for jid, rarity, name in JUNK:
        out += text(jid) + bytes([rarity]) + text(name)
    out += struct.pack("<H", len(QUESTS))
    for qid, name in QUESTS:
        out += text(qid) + text(name)
    return out


if __name__ == "__main__":
    with open("Resources/idb.bin", "wb") as f:
        f.write(build())
