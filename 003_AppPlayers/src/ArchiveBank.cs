/*
 * Reads record tables, emblem images and per-team extra rows into the shared EntriesById and
 * ObjectsByKey dictionaries, and later writes changed objects back to where they came from. There
 * are two sources, and UsesSecondBank picks one for both loading and saving: up to two package
 * files, where SlotOffsets, SlotCodes and ExtraCodes choose sub-archives from a PackageIndex, or
 * standalone files named in chunkNames, fallbackName and altNames. Initialize loads an even slot,
 * which starts fresh dictionaries. An odd slot, loaded by LoadExtended, adds to what is already
 * there. OnLoading reopens the same archives, patches their data in place, renames and replaces
 * emblem entries, then saves either the package files or each standalone file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows;
using System.Collections.ObjectModel;
namespace App.Players
{
    internal sealed class ArchiveBank : PaletteCodec
    {
        /// <summary>
        /// Standalone file names, six per slot: slot s uses indexes s*6 to s*6+5 in the order
        /// source, file, data, record, index, entries. The entries name may be null. OpenArchives
        /// only opens a pair of slots when the name at l*12 is present.
        /// </summary>
        public string[] chunkNames;
        /// <summary>
        /// Standalone emblem archive. When null, no emblem links are read and OnLoading neither
        /// renames entries nor saves emblems.
        /// </summary>
        public string fallbackName;
        /// <summary>
        /// Standalone extras file per slot. LoadChunk skips slots beyond its length, and both
        /// LoadChunk and OpenArchives skip null entries.
        /// </summary>
        public string[] altNames;
        /// <summary>
        /// Entry numbers inside a PackageIndex, six per slot in the same order as chunkNames. Bank
        /// b covers 12b to 12b+11: its even slot 2b uses the first six and its odd slot 2b+1 the
        /// next six. For example, bank 1, slot 3 reads entries 18 to 23.
        /// </summary>
        public static ushort[] SlotOffsets;
        /// <summary>
        /// Indexed by bank number, not slot: the PackageIndex entry that holds that bank's emblem
        /// archive.
        /// </summary>
        public static ushort[] SlotCodes;
        /// <summary>
        /// Indexed by slot: the PackageIndex entry that holds that slot's extras archive. In
        /// LoadBank, its length also decides whether a slot reads emblems and extras at all.
        /// </summary>
        public static ushort[] ExtraCodes;
        /// <summary>
        /// True means every load and save goes through the banks array; false means the standalone
        /// file names are used.
        /// </summary>
        public bool UsesSecondBank;
        /// <summary>
        /// Set by LoadOverride and cleared by Initialize; nothing in this class reads it.
        /// </summary>
        public bool HasOverride;
        /// <summary>
        /// When true, OpenArchives and OnLoading also open and save the odd slot of each bank or
        /// file pair.
        /// </summary>
        public bool IsExtended;
        /// <summary>
        /// Bank 0 and bank 1. An element stays null until LoadBank reads an even slot for it, and
        /// null banks are skipped when archives are opened and saved.
        /// </summary>
        public PackageIndex[] banks = new PackageIndex[2];

        /// <summary>
        /// Leaves every field at its default, so Initialize must run before any load or save.
        /// </summary>
        public ArchiveBank()
        {
        }

        /// <summary>
        /// Same as calling Initialize with the same arguments.
        /// </summary>
        public ArchiveBank(bool useBanks, string title, int itemCount, bool useExclusions, ProgressReporter progress, int bankIndex)
        {
            this.Initialize(useBanks, title, itemCount, useExclusions, progress, bankIndex);
        }

        /// <summary>
        /// Sets shared state and then loads the even slot for bankIndex. Bank 0 reads slot 0 and
        /// bank 1 reads slot 2, so the dictionaries are always recreated here.
        /// </summary>
        public void Initialize(bool useBanks, string title, int itemCount, bool useExclusions, ProgressReporter progress, int bankIndex)
        {
            this.Progress = progress;
            // One layout per reader: SourceLayout goes to ReadPlainRecords, DataLayout to
            // ReadKeyedRecords, FileLayout to ReadLinkedRecords, RecordLayout to ReadNamedRecords
            // and IndexLayout to ReadDirectRecords.
            this.SourceLayout = new IntVector3(0, 228, 12160);
            this.FileLayout = new IntVector3(0, 164, 500);
            this.IndexLayout = new IntVector3(0, 316, 500);
            this.RecordLayout = new IntVector3(0, 132, 500);
            this.DataLayout = new IntVector3(0, 1460, 500);
            this.HasOverride = false;
            this.IsExtended = false;
            this.UseExclusions = useExclusions;
            this.ItemCount = itemCount;
            this.Title = title;
            this.UsesSecondBank = useBanks;
            // In bank mode, Title is also the path of the package file that LoadBank opens.
            if (useBanks)
            {
                this.LoadBank(bankIndex, 2 * bankIndex, this.Title);
                return;
            }
            this.LoadChunk(2 * bankIndex);
        }

        /// <summary>
        /// Loads one slot from a package bank. Each of the slot's six sub-archives is cut out of
        /// the package file by offset and size and handed to its reader. path is only opened for an
        /// even slot; odd slots reuse the PackageIndex read earlier for the same bank.
        /// </summary>
        public void LoadBank(int bank, int slot, string path)
        {
            // An even slot starts a new load, so the dictionaries are replaced and everything read
            // before is dropped.
            if (slot == 0 || slot == 2)
            {
                this.EntriesById = new Dictionary<int, DataBlock>();
                this.ObjectsByKey = new Dictionary<short, TeamData>();
                // The reader is only needed while PackageIndex parses the index; later archives
                // reopen the file through FilePath.
                BinaryReader reader = new BinaryReader(File.OpenRead(path));
                this.banks[bank] = new PackageIndex(reader, path);
                reader.Close();
            }
            // Entries are read in the order 0, 2, 1, 3, 4, 5 of the slot's six, not in index
            // order. The readers fill the same dictionaries, so keep this sequence when adding
            // steps.
            PesArchive archive = new PesArchive(this.banks[bank].FilePath, this.banks[bank].Entries[ArchiveBank.SlotOffsets[slot * 6]].Offset, (long)this.banks[bank].Entries[ArchiveBank.SlotOffsets[slot * 6]].Size);
            this.ReadPlainRecords(new MemoryStream(archive.Entries[0].Data), this.SourceLayout, slot);
            archive = new PesArchive(this.banks[bank].FilePath, this.banks[bank].Entries[ArchiveBank.SlotOffsets[2 + slot * 6]].Offset, (long)this.banks[bank].Entries[ArchiveBank.SlotOffsets[2 + slot * 6]].Size);
            this.ReadKeyedRecords(new MemoryStream(archive.Entries[0].Data), this.DataLayout, slot);
            archive = new PesArchive(this.banks[bank].FilePath, this.banks[bank].Entries[ArchiveBank.SlotOffsets[1 + slot * 6]].Offset, (long)this.banks[bank].Entries[ArchiveBank.SlotOffsets[1 + slot * 6]].Size);
            this.ReadLinkedRecords(new MemoryStream(archive.Entries[0].Data), this.FileLayout, slot);
            archive = new PesArchive(this.banks[bank].FilePath, this.banks[bank].Entries[ArchiveBank.SlotOffsets[3 + slot * 6]].Offset, (long)this.banks[bank].Entries[ArchiveBank.SlotOffsets[3 + slot * 6]].Size);
            this.ReadNamedRecords(new MemoryStream(archive.Entries[0].Data), this.RecordLayout, slot);
            archive = new PesArchive(this.banks[bank].FilePath, this.banks[bank].Entries[ArchiveBank.SlotOffsets[4 + slot * 6]].Offset, (long)this.banks[bank].Entries[ArchiveBank.SlotOffsets[4 + slot * 6]].Size);
            this.ReadDirectRecords(new MemoryStream(archive.Entries[0].Data), this.IndexLayout, slot);
            archive = new PesArchive(this.banks[bank].FilePath, this.banks[bank].Entries[ArchiveBank.SlotOffsets[5 + slot * 6]].Offset, (long)this.banks[bank].Entries[ArchiveBank.SlotOffsets[5 + slot * 6]].Size);
            // BuildEntries gets the whole archive rather than a stream over its first entry.
            this.BuildEntries(archive, slot);
            // Emblems and extras are read only for slots below ExtraCodes.Length. The emblem entry
            // is chosen by bank and the extras entry by slot.
            if (slot < ArchiveBank.ExtraCodes.Length)
            {
                archive = new PesArchive(this.banks[bank].FilePath, this.banks[bank].Entries[ArchiveBank.SlotCodes[bank]].Offset, (long)this.banks[bank].Entries[ArchiveBank.SlotCodes[bank]].Size);
                this.ReadEmblemLinks(archive, slot);
                archive = new PesArchive(this.banks[bank].FilePath, this.banks[bank].Entries[ArchiveBank.ExtraCodes[slot]].Offset, (long)this.banks[bank].Entries[ArchiveBank.ExtraCodes[slot]].Size);
                this.ReadTeamExtras(archive, slot);
            }
        }

        /// <summary>
        /// Standalone-file version of LoadBank with the same order of readers. Files for indexes 0
        /// to 4 are opened without a null check, so they must be named for any slot that is loaded.
        /// </summary>
        public void LoadChunk(int slot)
        {
            // As in LoadBank, an even slot replaces both dictionaries and an odd slot adds to
            // them.
            if (slot == 0 || slot == 2)
            {
                this.EntriesById = new Dictionary<int, DataBlock>();
                this.ObjectsByKey = new Dictionary<short, TeamData>();
            }
            // Offset 0 and size -1 are the arguments used for every standalone file in this class.
            PesArchive archive = new PesArchive(this.chunkNames[slot * 6], 0u, -1L);
            this.ReadPlainRecords(new MemoryStream(archive.Entries[0].Data), this.SourceLayout, slot);
            archive = new PesArchive(this.chunkNames[slot * 6 + 2], 0u, -1L);
            this.ReadKeyedRecords(new MemoryStream(archive.Entries[0].Data), this.DataLayout, slot);
            archive = new PesArchive(this.chunkNames[slot * 6 + 1], 0u, -1L);
            this.ReadLinkedRecords(new MemoryStream(archive.Entries[0].Data), this.FileLayout, slot);
            archive = new PesArchive(this.chunkNames[slot * 6 + 3], 0u, -1L);
            this.ReadNamedRecords(new MemoryStream(archive.Entries[0].Data), this.RecordLayout, slot);
            archive = new PesArchive(this.chunkNames[slot * 6 + 4], 0u, -1L);
            this.ReadDirectRecords(new MemoryStream(archive.Entries[0].Data), this.IndexLayout, slot);
            // The entries file, the emblem file and the extras file are optional, so each is read
            // only when its name is set.
            if (this.chunkNames[slot * 6 + 5] != null)
            {
                archive = new PesArchive(this.chunkNames[slot * 6 + 5], 0u, -1L);
                this.BuildEntries(archive, slot);
            }
            if (this.fallbackName != null)
            {
                archive = new PesArchive(this.fallbackName, 0u, -1L);
                this.ReadEmblemLinks(archive, slot);
            }
            if (slot < this.altNames.Length && this.altNames[slot] != null)
            {
                archive = new PesArchive(this.altNames[slot], 0u, -1L);
                this.ReadTeamExtras(archive, slot);
            }
        }

        /// <summary>
        /// Marks the load as extended, so later saves include odd slots, and loads the odd slot
        /// that follows the last loaded even slot.
        /// </summary>
        public void LoadExtended()
        {
            this.IsExtended = true;
            if (this.UsesSecondBank)
            {
                // Prefers bank 1 when it was loaded. Bank 0 gives slot 1 and bank 1 gives slot 3.
                // The empty path is never opened because the slot is odd.
                int bank = this.banks[1] == null ? 0 : 1;
                this.LoadBank(bank, 2 * bank + 1, "");
                return;
            }
            // chunkNames[13] belongs to slot 2 (12 to 17). If slot 2 has no name there, slot 1 is
            // loaded instead of slot 3.
            this.LoadChunk((this.chunkNames[13] == null) ? 1 : 3);
        }

        /// <summary>
        /// Reads path as bank 1 at slot 2. Because the slot is even, the file is opened and the
        /// dictionaries are recreated.
        /// </summary>
        public void LoadOverride(string path)
        {
            this.HasOverride = true;
            this.LoadBank(1, 2, path);
        }

        /// <summary>
        /// Loads standalone slot 2, which is even and so recreates the dictionaries.
        /// </summary>
        public void LoadDefault()
        {
            this.LoadChunk(2);
        }

        /// <summary>
        /// Writes all pending changes back. It reopens every archive that was loaded, writes dirty
        /// entries and locked team objects into the first entry of each archive, updates emblem
        /// names and images, and finally saves the packages or the standalone files.
        /// </summary>
        public override void OnLoading()
        {
            this.Progress.SetMessage(StringBlob.ReadBlobString(14200));
            PesArchive[] sourceArchives;
            PesArchive[] recordArchives;
            PesArchive[] dataArchives;
            PesArchive[] fileArchives;
            PesArchive[] indexArchives;
            PesArchive[] entryArchives;
            PesArchive emblemArchive;
            PesArchive[] extraArchives;

            // The archive arrays are indexed by slot (0 to 3), so the slot numbers stored on
            // entries and teams pick the matching writer directly.
            this.OpenArchives(out sourceArchives, out recordArchives, out dataArchives, out fileArchives, out indexArchives, out entryArchives, out emblemArchive, out extraArchives);
            BinaryWriter[] sourceWriters = new BinaryWriter[4];
            BinaryWriter[] fileWriters = new BinaryWriter[4];
            BinaryWriter[] dataWriters = new BinaryWriter[4];
            BinaryWriter[] recordWriters = new BinaryWriter[4];
            BinaryWriter[] indexWriters = new BinaryWriter[4];
            // A MemoryStream built over an existing array writes straight into that array and
            // cannot grow. Writes therefore change Entries[0].Data in place, and a write past its
            // end throws. Writers for archives that were not opened stay null.
            for (int j = 0; j < 4; j++)
            {
                sourceWriters[j] = ((sourceArchives[j] == null) ? null : new BinaryWriter(new MemoryStream(sourceArchives[j].Entries[0].Data)));
                fileWriters[j] = ((fileArchives[j] == null) ? null : new BinaryWriter(new MemoryStream(fileArchives[j].Entries[0].Data)));
                dataWriters[j] = ((dataArchives[j] == null) ? null : new BinaryWriter(new MemoryStream(dataArchives[j].Entries[0].Data)));
                recordWriters[j] = ((recordArchives[j] == null) ? null : new BinaryWriter(new MemoryStream(recordArchives[j].Entries[0].Data)));
                indexWriters[j] = ((indexArchives[j] == null) ? null : new BinaryWriter(new MemoryStream(indexArchives[j].Entries[0].Data)));
            }
            this.Progress.Reset();
            this.Progress.SetMessage(StringBlob.ReadBlobString(14213));
            this.Progress.SetStep(this.EntriesById.Keys.Count);
            // Only entries flagged isDirty are written. teamId selects which slot's source archive
            // receives the entry.
            foreach (int id in this.EntriesById.Keys)
            {
                this.Progress.Increment();
                if (this.EntriesById[id].isDirty)
                {
                    // An entry with a Payload writes it; otherwise the entry writes its record.
                    if (this.EntriesById[id].Payload != null)
                    {
                        this.EntriesById[id].WritePayload(sourceWriters[this.EntriesById[id].teamId], this);
                    }
                    else
                    {
                        this.EntriesById[id].WriteRecord(sourceWriters[this.EntriesById[id].teamId], this);
                    }
                }
            }
            this.Progress.Reset();
            this.Progress.SetMessage(StringBlob.ReadBlobString(14242));
            this.Progress.SetStep(this.ObjectsByKey.Keys.Count);
            // Only teams with isLocked set are written, and the flag is cleared at the end of each
            // one.
            foreach (short key in this.ObjectsByKey.Keys)
            {
                this.Progress.Increment();
                if (this.ObjectsByKey[key].isLocked)
                {
                    // If any of the four pending blobs is set, only the sections with a blob are
                    // written. Otherwise all four sections are written from the team's regular
                    // fields.
                    if (this.ObjectsByKey[key].pendingBlobs[0] != null || this.ObjectsByKey[key].pendingBlobs[1] != null || this.ObjectsByKey[key].pendingBlobs[2] != null || this.ObjectsByKey[key].pendingBlobs[3] != null)
                    {
                        if (this.ObjectsByKey[key].pendingBlobs[0] != null)
                        {
                            // sectionSizes[i] holds the slot whose archive stores section i of the
                            // team, and -2 marks a section the team does not have. Section 0 goes
                            // to file writers, 1 to data, 2 to record and 3 to index.
                            if (this.ObjectsByKey[key].sectionSizes[0] != -2)
                            {
                                this.ObjectsByKey[key].WritePendingSectionZero(fileWriters[this.ObjectsByKey[key].sectionSizes[0]], this);
                            }
                        }
                        if (this.ObjectsByKey[key].pendingBlobs[1] != null)
                        {
                            if (this.ObjectsByKey[key].sectionSizes[1] != -2)
                            {
                                this.ObjectsByKey[key].WritePendingSectionOne(dataWriters[this.ObjectsByKey[key].sectionSizes[1]], this);
                            }
                        }
                        if (this.ObjectsByKey[key].pendingBlobs[2] != null)
                        {
                            if (this.ObjectsByKey[key].sectionSizes[2] != -2)
                            {
                                this.ObjectsByKey[key].WritePendingSectionTwo(recordWriters[this.ObjectsByKey[key].sectionSizes[2]], this);
                            }
                        }
                        if (this.ObjectsByKey[key].pendingBlobs[3] != null && this.ObjectsByKey[key].sectionSizes[3] != -2)
                        {
                            this.ObjectsByKey[key].WritePendingSectionThree(indexWriters[this.ObjectsByKey[key].sectionSizes[3]], this);
                        }
                    }
                    else
                    {
                        // Without pending blobs, sections are written in the order record, data,
                        // file, index.
                        if (this.ObjectsByKey[key].sectionSizes[2] != -2)
                        {
                            this.ObjectsByKey[key].WritePositions(recordWriters[this.ObjectsByKey[key].sectionSizes[2]], this);
                        }
                        if (this.ObjectsByKey[key].sectionSizes[1] != -2)
                        {
                            this.ObjectsByKey[key].WritePlayerEntries(dataWriters[this.ObjectsByKey[key].sectionSizes[1]], this);
                        }
                        if (this.ObjectsByKey[key].sectionSizes[0] != -2)
                        {
                            this.ObjectsByKey[key].WritePrimaryHeader(fileWriters[this.ObjectsByKey[key].sectionSizes[0]], this);
                        }
                        if (this.ObjectsByKey[key].sectionSizes[3] != -2)
                        {
                            this.ObjectsByKey[key].WriteKits(indexWriters[this.ObjectsByKey[key].sectionSizes[3]], this);
                        }
                    }
                    // Only teams with a row number from ReadTeamExtras (sectionIds[0] not
                    // negative) get their extra rows written.
                    if (extraArchives != null)
                    {
                        if (this.ObjectsByKey[key].sectionIds[0] >= 0)
                        {
                            this.WriteTeamExtras(extraArchives, this.ObjectsByKey[key]);
                        }
                    }
                    if (emblemArchive != null)
                    {
                        // rowIndex is the emblem entry that ReadEmblemLinks linked to this team,
                        // or -1 when none was linked.
                        if (this.ObjectsByKey[key].rowIndex != -1)
                        {
                            // Team types 4 and 5 are named from the short-name prefix plus
                            // realshortname, the shape that the second branch of ReadEmblemLinks
                            // matches. Other types use the numbered prefix with TeamId, and type 7
                            // gets a different suffix from the rest.
                            if (this.ObjectsByKey[key].teamType == 4 || this.ObjectsByKey[key].teamType == 5)
                            {
                                emblemArchive.Entries[this.ObjectsByKey[key].rowIndex].Name = string.Concat(StringBlob.ReadBlobString(14267), this.ObjectsByKey[key].realshortname);
                            }
                            else
                            {
                                emblemArchive.Entries[this.ObjectsByKey[key].rowIndex].Name = string.Concat(StringBlob.ReadBlobString(14288), string.Format(StringBlob.ReadBlobString(14313), this.ObjectsByKey[key].TeamId), StringBlob.ReadBlobString(14326), (this.ObjectsByKey[key].teamType == 7) ? StringBlob.ReadBlobString(14332) : StringBlob.ReadBlobString(14329));
                            }
                            // isHidden marks a team whose emblem image has to replace the stored
                            // entry data. Bytes 4 and 5 of the old data are saved before the whole
                            // array is swapped.
                            if (this.ObjectsByKey[key].isHidden)
                            {
                                byte s = emblemArchive.Entries[this.ObjectsByKey[key].rowIndex].Data[4];
                                byte t = emblemArchive.Entries[this.ObjectsByKey[key].rowIndex].Data[5];
                                emblemArchive.Entries[this.ObjectsByKey[key].rowIndex].Data = this.ObjectsByKey[key].emblemSource.GetImageBytes();
                                // The old bytes 4 and 5 are put back unless both were zero. For
                                // example, old values 1 and 0 overwrite the new image's bytes,
                                // while 0 and 0 leave the new image's own values.
                                if (s != 0 || t != 0)
                                {
                                    emblemArchive.Entries[this.ObjectsByKey[key].rowIndex].Data[4] = s;
                                    emblemArchive.Entries[this.ObjectsByKey[key].rowIndex].Data[5] = t;
                                }
                                this.ObjectsByKey[key].isHidden = false;
                            }
                        }
                    }
                    this.ObjectsByKey[key].isLocked = false;
                }
            }
            this.Progress.Reset();
            this.Progress.SetMessage(StringBlob.ReadBlobString(14335));
            // WriteEntries may replace the entries archives through the ref argument, so the saves
            // below use whatever it leaves in the array.
            this.WriteEntries(ref entryArchives);
            this.Progress.SetMessage(StringBlob.ReadBlobString(14364));
            // Close runs on every writer after all team writes and before any archive
            // below is serialized or saved. Keep it in that position.
            for (int k = 0; k < 4; k++)
            {
                if (sourceWriters[k] != null)
                {
                    sourceWriters[k].Close();
                }
                if (fileWriters[k] != null)
                {
                    fileWriters[k].Close();
                }
                if (dataWriters[k] != null)
                {
                    dataWriters[k].Close();
                }
                if (recordWriters[k] != null)
                {
                    recordWriters[k].Close();
                }
                if (indexWriters[k] != null)
                {
                    indexWriters[k].Close();
                }
            }
            this.Progress.Reset();
            this.Progress.SetMessage(StringBlob.ReadBlobString(14373));
            // In bank mode, each loaded bank gets its sub-archives serialised back into the
            // matching index entries and is then saved as one file.
            if (this.UsesSecondBank)
            {
                for (int l = 0; l < 2; l++)
                {
                    if (this.banks[l] != null)
                    {
                        // Set on every bank before its entries are replaced.
                        this.banks[l].Truncated = true;
                        if (sourceArchives[2 * l] != null)
                        {
                            // Even-slot archives are stored at SlotOffsets l*12 to l*12+5 and the
                            // extras at ExtraCodes[2l], the same positions OpenArchives read them
                            // from.
                            this.banks[l].Entries[ArchiveBank.SlotOffsets[l * 12]].Data = sourceArchives[2 * l].SaveToMemory().ToArray();
                        }
                        if (fileArchives[2 * l] != null)
                        {
                            this.banks[l].Entries[ArchiveBank.SlotOffsets[l * 12 + 1]].Data = fileArchives[2 * l].SaveToMemory().ToArray();
                        }
                        if (dataArchives[2 * l] != null)
                        {
                            this.banks[l].Entries[ArchiveBank.SlotOffsets[l * 12 + 2]].Data = dataArchives[2 * l].SaveToMemory().ToArray();
                        }
                        if (recordArchives[2 * l] != null)
                        {
                            this.banks[l].Entries[ArchiveBank.SlotOffsets[l * 12 + 3]].Data = recordArchives[2 * l].SaveToMemory().ToArray();
                        }
                        if (indexArchives[2 * l] != null)
                        {
                            this.banks[l].Entries[ArchiveBank.SlotOffsets[l * 12 + 4]].Data = indexArchives[2 * l].SaveToMemory().ToArray();
                        }
                        if (entryArchives[2 * l] != null)
                        {
                            this.banks[l].Entries[ArchiveBank.SlotOffsets[l * 12 + 5]].Data = entryArchives[2 * l].SaveToMemory().ToArray();
                        }
                        if (extraArchives[2 * l] != null)
                        {
                            this.banks[l].Entries[ArchiveBank.ExtraCodes[2 * l]].Data = extraArchives[2 * l].SaveToMemory().ToArray();
                        }
                        // Odd slots are written back only for an extended load, at SlotOffsets
                        // l*12+6 to l*12+11.
                        if (this.IsExtended)
                        {
                            if (sourceArchives[2 * l + 1] != null)
                            {
                                this.banks[l].Entries[ArchiveBank.SlotOffsets[l * 12 + 6]].Data = sourceArchives[2 * l + 1].SaveToMemory().ToArray();
                            }
                            if (fileArchives[2 * l + 1] != null)
                            {
                                this.banks[l].Entries[ArchiveBank.SlotOffsets[l * 12 + 7]].Data = fileArchives[2 * l + 1].SaveToMemory().ToArray();
                            }
                            if (dataArchives[2 * l + 1] != null)
                            {
                                this.banks[l].Entries[ArchiveBank.SlotOffsets[l * 12 + 8]].Data = dataArchives[2 * l + 1].SaveToMemory().ToArray();
                            }
                            if (recordArchives[2 * l + 1] != null)
                            {
                                this.banks[l].Entries[ArchiveBank.SlotOffsets[l * 12 + 9]].Data = recordArchives[2 * l + 1].SaveToMemory().ToArray();
                            }
                            if (indexArchives[2 * l + 1] != null)
                            {
                                this.banks[l].Entries[ArchiveBank.SlotOffsets[l * 12 + 10]].Data = indexArchives[2 * l + 1].SaveToMemory().ToArray();
                            }
                            if (entryArchives[2 * l + 1] != null)
                            {
                                this.banks[l].Entries[ArchiveBank.SlotOffsets[l * 12 + 11]].Data = entryArchives[2 * l + 1].SaveToMemory().ToArray();
                            }
                            if (extraArchives[2 * l + 1] != null)
                            {
                                this.banks[l].Entries[ArchiveBank.ExtraCodes[2 * l + 1]].Data = extraArchives[2 * l + 1].SaveToMemory().ToArray();
                            }
                        }
                        // OpenArchives keeps only one emblem archive, taken from the last bank
                        // loaded. It is therefore written to bank 1 when that bank exists, and to
                        // bank 0 only when bank 1 is absent.
                        if ((l == 0 && this.banks[1] == null) || l > 0)
                        {
                            this.banks[l].Entries[ArchiveBank.SlotCodes[l]].Data = emblemArchive.SaveToMemory().ToArray();
                        }
                        this.banks[l].Save();
                    }
                }
                return;
            }
            // In standalone mode, every archive that was opened is saved on its own, in all four
            // slots.
            for (int m = 0; m < 4; m++)
            {
                if (sourceArchives[m] != null)
                {
                    sourceArchives[m].Save();
                }
                if (recordArchives[m] != null)
                {
                    recordArchives[m].Save();
                }
                if (dataArchives[m] != null)
                {
                    dataArchives[m].Save();
                }
                if (fileArchives[m] != null)
                {
                    fileArchives[m].Save();
                }
                if (indexArchives[m] != null)
                {
                    indexArchives[m].Save();
                }
                if (entryArchives[m] != null)
                {
                    entryArchives[m].Save();
                }
                if (extraArchives[m] != null)
                {
                    extraArchives[m].Save();
                }
            }
            if (emblemArchive != null)
            {
                emblemArchive.Save();
            }
        }

        /// <summary>
        /// Opens, for each loaded slot, the same sub-archives or files that the load methods read,
        /// in arrays indexed by slot. Slots that were never opened stay null.
        /// </summary>
        private void OpenArchives(out PesArchive[] sourceArchives, out PesArchive[] recordArchives, out PesArchive[] dataArchives, out PesArchive[] fileArchives, out PesArchive[] indexArchives, out PesArchive[] entryArchives, out PesArchive emblemArchive, out PesArchive[] extraArchives)
        {
            sourceArchives = new PesArchive[4];
            recordArchives = new PesArchive[4];
            dataArchives = new PesArchive[4];
            fileArchives = new PesArchive[4];
            indexArchives = new PesArchive[4];
            entryArchives = new PesArchive[4];
            emblemArchive = null;
            extraArchives = new PesArchive[4];
            // Bank k fills even slot 2k and, for an extended load, odd slot 2k+1, using the same
            // SlotOffsets and ExtraCodes positions as LoadBank.
            if (this.UsesSecondBank)
            {
                for (int k = 0; k < 2; k++)
                {
                    if (this.banks[k] != null)
                    {
                        sourceArchives[2 * k] = new PesArchive(this.banks[k].FilePath, this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12]].Offset, (long)this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12]].Size);
                        fileArchives[2 * k] = new PesArchive(this.banks[k].FilePath, this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 1]].Offset, (long)this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 1]].Size);
                        dataArchives[2 * k] = new PesArchive(this.banks[k].FilePath, this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 2]].Offset, (long)this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 2]].Size);
                        recordArchives[2 * k] = new PesArchive(this.banks[k].FilePath, this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 3]].Offset, (long)this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 3]].Size);
                        indexArchives[2 * k] = new PesArchive(this.banks[k].FilePath, this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 4]].Offset, (long)this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 4]].Size);
                        entryArchives[2 * k] = new PesArchive(this.banks[k].FilePath, this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 5]].Offset, (long)this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 5]].Size);
                        extraArchives[2 * k] = new PesArchive(this.banks[k].FilePath, this.banks[k].Entries[ArchiveBank.ExtraCodes[2 * k]].Offset, (long)this.banks[k].Entries[ArchiveBank.ExtraCodes[2 * k]].Size);
                        // Overwritten for each bank, so the emblem archive of bank 1 is kept when
                        // both banks are loaded.
                        emblemArchive = new PesArchive(this.banks[k].FilePath, this.banks[k].Entries[ArchiveBank.SlotCodes[k]].Offset, (long)this.banks[k].Entries[ArchiveBank.SlotCodes[k]].Size);
                        if (this.IsExtended)
                        {
                            sourceArchives[2 * k + 1] = new PesArchive(this.banks[k].FilePath, this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 6]].Offset, (long)this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 6]].Size);

                            fileArchives[2 * k + 1] = new PesArchive(this.banks[k].FilePath, this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 7]].Offset, (long)this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 7]].Size);
                            dataArchives[2 * k + 1] = new PesArchive(this.banks[k].FilePath, this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 8]].Offset, (long)this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 8]].Size);

                            recordArchives[2 * k + 1] = new PesArchive(this.banks[k].FilePath, this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 9]].Offset, (long)this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 9]].Size);

                            indexArchives[2 * k + 1] = new PesArchive(this.banks[k].FilePath, this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 10]].Offset, (long)this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 10]].Size);

                            entryArchives[2 * k + 1] = new PesArchive(this.banks[k].FilePath, this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 11]].Offset, (long)this.banks[k].Entries[ArchiveBank.SlotOffsets[k * 12 + 11]].Size);

                            extraArchives[2 * k + 1] = new PesArchive(this.banks[k].FilePath, this.banks[k].Entries[ArchiveBank.ExtraCodes[2 * k + 1]].Offset, (long)this.banks[k].Entries[ArchiveBank.ExtraCodes[2 * k + 1]].Size);
                        }
                    }
                }
                return;
            }
            // Pair l covers standalone slots 2l and 2l+1. It is opened only when the first name at
            // l*12 is set, while the entries and extras files stay optional.
            for (int l = 0; l < 2; l++)
            {
                if (this.chunkNames[l * 12] != null)
                {
                    sourceArchives[2 * l] = new PesArchive(this.chunkNames[l * 12], 0u, -1L);
                    fileArchives[2 * l] = new PesArchive(this.chunkNames[l * 12 + 1], 0u, -1L);
                    dataArchives[2 * l] = new PesArchive(this.chunkNames[l * 12 + 2], 0u, -1L);
                    recordArchives[2 * l] = new PesArchive(this.chunkNames[l * 12 + 3], 0u, -1L);
                    indexArchives[2 * l] = new PesArchive(this.chunkNames[l * 12 + 4], 0u, -1L);
                    if (this.chunkNames[l * 12 + 5] != null)
                    {
                        entryArchives[2 * l] = new PesArchive(this.chunkNames[l * 12 + 5], 0u, -1L);
                    }
                    if (this.altNames[2 * l] != null)
                    {
                        extraArchives[2 * l] = new PesArchive(this.altNames[2 * l], 0u, -1L);
                    }
                    if (this.IsExtended)
                    {
                        sourceArchives[2 * l + 1] = new PesArchive(this.chunkNames[l * 12 + 6], 0u, -1L);
                        fileArchives[2 * l + 1] = new PesArchive(this.chunkNames[l * 12 + 7], 0u, -1L);
                        dataArchives[2 * l + 1] = new PesArchive(this.chunkNames[l * 12 + 8], 0u, -1L);
                        recordArchives[2 * l + 1] = new PesArchive(this.chunkNames[l * 12 + 9], 0u, -1L);
                        indexArchives[2 * l + 1] = new PesArchive(this.chunkNames[l * 12 + 10], 0u, -1L);
                        if (this.chunkNames[l * 12 + 11] != null)
                        {
                            entryArchives[2 * l + 1] = new PesArchive(this.chunkNames[l * 12 + 11], 0u, -1L);
                        }
                        if (this.altNames[2 * l + 1] != null)
                        {
                            extraArchives[2 * l + 1] = new PesArchive(this.altNames[2 * l + 1], 0u, -1L);
                        }
                    }
                }
            }
            // In standalone mode the emblem archive comes from fallbackName, whatever the slot.
            if (this.fallbackName != null)
            {
                emblemArchive = new PesArchive(this.fallbackName, 0u, -1L);
            }
        }

        /// <summary>
        /// Links emblem archive entries to teams by name. Each link records the entry index in
        /// rowIndex and wraps the entry data in an ImageAsset. There are two name shapes: a numeric
        /// prefix followed by a four-character team key, and a short-name prefix followed by a
        /// three-character short name.
        /// </summary>
        private void ReadEmblemLinks(PesArchive archive, int slot)
        {
            for (int index = 0; index < archive.Entries.Count; index++)
            {
                // Only entries whose byte at index 6 equals 3 are linked.
                if (archive.Entries[index].Data.Length >= 6)
                {
                    if (archive.Entries[index].Data[6] == 3)
                    {
                        if (archive.Entries[index].Name.StartsWith(StringBlob.ReadBlobString(14288)))
                        {
                            // The name must be exactly the prefix plus six characters. The first
                            // four are parsed as the short key into ObjectsByKey; if the length
                            // differs, the entry falls through to the short-name check.
                            if (archive.Entries[index].Name.Length == StringBlob.ReadBlobString(14288).Length + 6)
                            {
                                short key = short.Parse(archive.Entries[index].Name.Substring(StringBlob.ReadBlobString(14288).Length, 4));
                                // On an odd slot, only teams whose section 0 lives in that slot
                                // are linked. For example, on slot 3 a team with sectionSizes[0]
                                // of 3 is linked and one with 2 is not.
                                if (this.ObjectsByKey.Keys.Contains(key) && (slot % 2 != 1 || this.ObjectsByKey[key].sectionSizes[0] == slot))
                                {
                                    this.ObjectsByKey[key].rowIndex = index;
                                    this.ObjectsByKey[key].emblemSource = new ImageAsset(archive.Entries[index].Data);
                                }
                                // Moves to the next entry once a numeric name of the right length
                                // has been handled, whether or not a team matched.
                                continue;
                            }
                        }
                        if (archive.Entries[index].Name.StartsWith(StringBlob.ReadBlobString(14267)))
                        {
                            if (archive.Entries[index].Name.Length == StringBlob.ReadBlobString(14267).Length + 3)
                            {
                                // The query runs straight away when it is copied into candidates,
                                // so the index captured by the lambda is still the current entry.
                                IEnumerable<TeamData> source = this.ObjectsByKey.Values.Where((TeamData team) => team.realshortname.Equals(archive.Entries[index].Name.Substring(StringBlob.ReadBlobString(14267).Length)));
                                ObservableCollection<TeamData> candidates = new ObservableCollection<TeamData>(source);
                                if (candidates.Count != 0)
                                {
                                    int pick = 0;
                                    // When several teams share a short name, the first one not yet
                                    // linked (rowIndex -1) is picked. If all are linked, pick ends
                                    // equal to Count and nothing is linked. A single candidate is
                                    // linked even if it already has a row.
                                    if (candidates.Count > 1)
                                    {
                                        for (pick = 0; pick < candidates.Count; pick++)
                                        {
                                            if (candidates[pick].rowIndex == -1)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    if (candidates.Count != pick && (slot % 2 != 1 || candidates[pick].sectionSizes[0] == slot))
                                    {
                                        candidates[pick].rowIndex = index;
                                        candidates[pick].emblemSource = new ImageAsset(archive.Entries[index].Data);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads fixed-size rows from an extras archive that needs at least four entries. Entry 0
        /// has 20-byte rows starting with the team key, entry 1 has 12-byte rows and entry 3 has
        /// 152-byte name rows; entry 2 is not read. Row i of all three belongs to the same team.
        /// </summary>
        private void ReadTeamExtras(PesArchive archive, int slot)
        {
            if (archive.Entries.Count < 4)
            {
                return;
            }
            BinaryReader mainReader = new BinaryReader(new MemoryStream(archive.Entries[0].Data));
            BinaryReader nameReader = new BinaryReader(new MemoryStream(archive.Entries[3].Data));
            BinaryReader detailReader = new BinaryReader(new MemoryStream(archive.Entries[1].Data));
            // The row count is entry 0's length divided by 20, rounded down, so trailing bytes
            // that do not fill a row are ignored.
            for (int i = 0; i < archive.Entries[0].Data.Length / 20; i++)
            {
                // Row 3, for example, starts at byte 60 of entry 0, byte 456 of entry 3 and byte
                // 36 of entry 1.
                long position = mainReader.BaseStream.Seek((long)(i * 20), SeekOrigin.Begin);
                short key = mainReader.ReadInt16();
                if (this.ObjectsByKey.Keys.Contains(key))
                {
                    // Stores the row and the slot so that WriteTeamExtras can find the same row
                    // again.
                    this.ObjectsByKey[key].sectionIds[0] = i;
                    this.ObjectsByKey[key].sectionIds[1] = slot;
                    // After the two-byte key: nationality at bytes 2 and 3, teamType at byte 4,
                    // then 11 skipped bytes, then banner slot, banner frequency and tournament
                    // stage at bytes 16 to 18.
                    this.ObjectsByKey[key].nationality = mainReader.ReadInt16();
                    this.ObjectsByKey[key].teamType = mainReader.ReadByte();
                    long skipped = mainReader.BaseStream.Seek(11L, SeekOrigin.Current);
                    this.ObjectsByKey[key].bannerslot = mainReader.ReadByte();
                    this.ObjectsByKey[key].bannerfrequency = mainReader.ReadByte();
                    this.ObjectsByKey[key].turnament_stage = mainReader.ReadByte();
                    long namePosition = nameReader.BaseStream.Seek((long)(i * 152), SeekOrigin.Begin);
                    // The full name is ActiveLayout.Y bytes and the short name the next three
                    // bytes, each cut at its first null.
                    this.ObjectsByKey[key].realname = PaletteCodec.TrimAtNull(Encoding.UTF8.GetString(nameReader.ReadBytes(PaletteCodec.ActiveLayout.Y)));
                    this.ObjectsByKey[key].realshortname = PaletteCodec.TrimAtNull(Encoding.UTF8.GetString(nameReader.ReadBytes(3)));
                    long detailPosition = detailReader.BaseStream.Seek((long)(i * 12), SeekOrigin.Begin);
                    // In the 12-byte row, byte 0 is winner_competition and byte 10 is
                    // winner_league; the nine bytes between them are skipped.
                    this.ObjectsByKey[key].winner_competition = detailReader.ReadByte();
                    long detailSkipped = detailReader.BaseStream.Seek(9L, SeekOrigin.Current);
                    this.ObjectsByKey[key].winner_league = detailReader.ReadByte();
                }
            }
            mainReader.Close();
            nameReader.Close();
            detailReader.Close();
        }

        /// <summary>
        /// Mirrors ReadTeamExtras. It writes the team's fields back into rows of the extras archive
        /// for the slot they came from, through writers over the entry arrays. The key and the name
        /// row are not rewritten.
        /// </summary>
        private void WriteTeamExtras(PesArchive[] archives, TeamData team)
        {
            BinaryWriter mainWriter = new BinaryWriter(new MemoryStream(archives[team.sectionIds[1]].Entries[0].Data));
            BinaryWriter detailWriter = new BinaryWriter(new MemoryStream(archives[team.sectionIds[1]].Entries[1].Data));
            int row = team.sectionIds[0];
            // Starts two bytes into the row, leaving the key untouched.
            long position = mainWriter.BaseStream.Seek((long)(row * 20 + 2), SeekOrigin.Begin);
            // BinaryWriter picks the byte count from each field's static type, so these fields
            // must keep the widths ReadTeamExtras reads, or the following values land at the wrong
            // offsets.
            mainWriter.Write(team.nationality);
            mainWriter.Write(team.teamType);
            long skipped = mainWriter.BaseStream.Seek(11L, SeekOrigin.Current);
            mainWriter.Write(team.bannerslot);
            mainWriter.Write(team.bannerfrequency);
            mainWriter.Write(team.turnament_stage);
            // Same layout as the read: byte 0 of the row, nine skipped bytes, then byte 10.
            long detailPosition = detailWriter.BaseStream.Seek((long)(row * 12), SeekOrigin.Begin);
            detailWriter.Write(team.winner_competition);
            long detailSkipped = detailWriter.BaseStream.Seek(9L, SeekOrigin.Current);
            detailWriter.Write(team.winner_league);
            mainWriter.Close();
            detailWriter.Close();
        }
    }
}
