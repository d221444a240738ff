// Stand-in for Windows' virtual disk service (virtdisk.dll: create, open, attach, detach a .vhdx), disk management
// (initialise, partition and format it) and BitLocker (protect a volume with a password, unlock it, mount it on a
// folder), as the package creator drives them through PrileRex.Core.VirtualDisk. A device, so a plain stand-in:
// the .vhdx is a zip holding a small header (the disk's size; the volume's size, label, ids and the salted hash of its
// BitLocker password) and the volume's files. Attaching gives the volume as a folder; a protected volume stays empty
// (locked) until it is unlocked with its password; a mount point is a link to that folder; detaching writes the volume
// back into the .vhdx.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace PrileRex.Core;

public static class VirtualDisk
{
    private const string HeaderEntry = "disk.txt";
    private const string VolumeEntries = "volume/";
    private const int MinPassphraseLength = 8;

    private static readonly object Sync = new();
    private static readonly Dictionary<IntPtr, string> Handles = new();
    private static readonly List<Disk> Attached = new();
    private static int lastHandle, lastDrive;

    private sealed class Disk
    {
        public string FilePath, PhysicalDrive, Root, VolumePath;
        public DateTime FileTime;
        public long FileLength;
        public int SizeMB, VolumeSizeMB;
        public string Label;
        public Guid PersistentId, ProtectorId;
        public byte[] Salt, PasswordHash;
        public bool Locked;
        public readonly List<string> MountPoints = new();
        public string SealedPath => Path.Combine(Root, "sealed");
    }

    [DllImport("libc", SetLastError = true)]
    private static extern int symlink(string target, string linkPath);

    /// <summary>Creates a new, empty (uninitialised) disk of <paramref name="sizeMB"/> MB and opens it.</summary>
    public static IntPtr CreateVHDX(string path, int sizeMB)
    {
        if (sizeMB <= 0)
            throw new ArgumentOutOfRangeException(nameof(sizeMB), "The disk size must be positive.");
        path = Path.GetFullPath(path);
        if (File.Exists(path))
            throw new IOException("The file exists: " + path);
        WriteDisk(path, new Disk { SizeMB = sizeMB });
        return OpenVHDX(path);
    }

    public static IntPtr OpenVHDX(string path)
    {
        path = Path.GetFullPath(path);
        using (var zip = ZipFile.OpenRead(path))
            ReadHeader(zip, path);
        lock (Sync)
        {
            var handle = new IntPtr(++lastHandle);
            Handles[handle] = path;
            return handle;
        }
    }

    public static void CloseVHDX(IntPtr handle)
    {
        lock (Sync)
        {
            if (!Handles.Remove(handle))
                throw new ArgumentException("The handle is invalid.", nameof(handle));
        }
    }

    /// <summary>
    /// Attaches the disk: <paramref name="physicalDrive"/> names it for <see cref="InitialiseVHDX"/>;
    /// <paramref name="volumePath"/> is its volume's folder (null while the disk has no volume), empty while locked.
    /// </summary>
    public static void AttachVHDX(IntPtr handle, out string physicalDrive, out string volumePath)
    {
        lock (Sync)
        {
            if (!Handles.TryGetValue(handle, out var path))
                throw new ArgumentException("The handle is invalid.", nameof(handle));
            // A file replaced under an attached disk (Windows would have refused) ends that attachment first.
            Detach(path);

            var file = new FileInfo(path);
            Disk disk;
            using (var zip = ZipFile.OpenRead(path))
            {
                disk = ReadHeader(zip, path);
                disk.FileTime = file.LastWriteTimeUtc;
                disk.FileLength = file.Length;
                disk.PhysicalDrive = @"\\.\PhysicalDrive" + ++lastDrive;
                disk.Root = Path.Combine(Path.GetTempPath(), "PrileRexVolumes", Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(disk.Root);
                if (disk.VolumeSizeMB > 0)
                {
                    disk.VolumePath = Path.Combine(disk.Root, "volume");
                    disk.Locked = disk.PasswordHash != null;
                    Directory.CreateDirectory(disk.VolumePath);
                    ExtractVolume(zip, disk.Locked ? disk.SealedPath : disk.VolumePath);
                }
            }
            Attached.Add(disk);
            physicalDrive = disk.PhysicalDrive;
            volumePath = disk.VolumePath;
        }
    }

    /// <summary>Initialises the attached disk, creates one partition of <paramref name="sizeMB"/> MB and formats it
    /// with the volume label; returns the new volume's path.</summary>
    public static string InitialiseVHDX(string physicalDrive, int sizeMB, string label)
    {
        lock (Sync)
        {
            var disk = Attached.FirstOrDefault(d => string.Equals(d.PhysicalDrive, physicalDrive, StringComparison.OrdinalIgnoreCase))
                ?? throw new ArgumentException("No such disk is attached: " + physicalDrive, nameof(physicalDrive));
            if (disk.VolumeSizeMB > 0)
                throw new InvalidOperationException("The disk is already initialised.");
            if (sizeMB <= 0 || sizeMB > disk.SizeMB)
                throw new ArgumentOutOfRangeException(nameof(sizeMB), $"The partition must fit the disk's {disk.SizeMB} MB.");

            disk.VolumeSizeMB = sizeMB;
            disk.Label = label ?? "";
            disk.VolumePath = Path.Combine(disk.Root, "volume");
            Directory.CreateDirectory(disk.VolumePath);
            return disk.VolumePath;
        }
    }

    /// <summary>Turns BitLocker on for the volume with a password protector; returns the protector's id.</summary>
    public static Guid ProtectVolume(string volume, string password, Action<int> progress)
    {
        Disk disk;
        lock (Sync)
        {
            disk = FindVolume(volume);
            if (disk.PasswordHash != null)
                throw new InvalidOperationException("The volume is already protected by BitLocker.");
            if (password == null || password.Length < MinPassphraseLength)
                throw new ArgumentException($"The password must be at least {MinPassphraseLength} characters long.", nameof(password));

            disk.Salt = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(disk.Salt);
            disk.PasswordHash = HashPassword(password, disk.Salt);
            disk.PersistentId = Guid.NewGuid();
            disk.ProtectorId = Guid.NewGuid();
        }
        progress?.Invoke(100);
        return disk.ProtectorId;
    }

    /// <summary>The BitLocker persistent id of the volume (Guid.Empty while it is not protected).</summary>
    public static Guid GetVolumePersistentId(string volumePath)
    {
        lock (Sync)
            return FindVolume(volumePath).PersistentId;
    }

    /// <summary>Unlocks the protected volume with its password (<paramref name="passphrase"/> true) or a recovery
    /// password (false; the volumes made here have none). A wrong password is refused.</summary>
    public static void UnlockVolume(Guid persistentId, string password, bool passphrase)
    {
        lock (Sync)
        {
            var disk = Attached.FirstOrDefault(d => d.PasswordHash != null && d.PersistentId == persistentId)
                ?? throw new ArgumentException("No protected volume with this id is attached.", nameof(persistentId));
            if (!disk.Locked)
                return;
            if (!passphrase)
                throw new UnauthorizedAccessException("The volume has no recovery password protector.");
            if (password == null || !HashPassword(password, disk.Salt).SequenceEqual(disk.PasswordHash))
                throw new UnauthorizedAccessException("The password is incorrect.");

            Directory.Delete(disk.VolumePath);
            if (Directory.Exists(disk.SealedPath))
                Directory.Move(disk.SealedPath, disk.VolumePath);
            else
                Directory.CreateDirectory(disk.VolumePath);
            disk.Locked = false;
        }
    }

    /// <summary>Mounts the volume on the empty folder <paramref name="mountPoint"/>, creating the folder first when
    /// <paramref name="createFolder"/> is true.</summary>
    public static void SetVolumeMountPoint(string volumePath, string mountPoint, bool createFolder)
    {
        lock (Sync)
        {
            var disk = FindVolume(volumePath);
            var folder = Path.GetFullPath(mountPoint).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            if (!Directory.Exists(folder))
            {
                if (!createFolder)
                    throw new DirectoryNotFoundException("The mount folder does not exist: " + mountPoint);
                Directory.CreateDirectory(folder);
            }
            if (Directory.EnumerateFileSystemEntries(folder).Any())
                throw new IOException("The mount folder is not empty: " + mountPoint);

            Directory.Delete(folder);
            if (symlink(disk.VolumePath, folder) != 0)
            {
                int error = Marshal.GetLastWin32Error();
                Directory.CreateDirectory(folder);
                throw new IOException($"The volume could not be mounted on {mountPoint} (error {error}).");
            }
            disk.MountPoints.Add(folder);
        }
    }

    /// <summary>Detaches the disk: its mount points become empty folders again and the volume is written back into
    /// the .vhdx. A disk that is not attached is left as it is.</summary>
    public static void DetachVHDX(string path)
    {
        lock (Sync)
            Detach(Path.GetFullPath(path));
    }

    /// <summary>The attached volumes, for WMI's Win32_EncryptableVolume: DeviceID.</summary>
    internal static List<Dictionary<string, object>> EncryptableVolumes()
    {
        lock (Sync)
            return Attached.Where(d => d.VolumePath != null).Select(d => new Dictionary<string, object>
            {
                ["DeviceID"] = d.VolumePath,
            }).ToList();
    }

    private static void Detach(string path)
    {
        var disk = Attached.FirstOrDefault(d => d.FilePath == path);
        if (disk == null)
            return;

        foreach (var folder in disk.MountPoints)
        {
            var link = new DirectoryInfo(folder);
            if (link.Exists && link.Attributes.HasFlag(FileAttributes.ReparsePoint))
            {
                link.Delete();
                Directory.CreateDirectory(folder);
            }
        }
        var file = new FileInfo(path);
        if (!disk.Locked && file.Exists && file.LastWriteTimeUtc == disk.FileTime && file.Length == disk.FileLength)
            WriteDisk(path, disk);
        Directory.Delete(disk.Root, true);
        Attached.Remove(disk);
    }

    private static Disk FindVolume(string volumePath)
    {
        var path = Path.GetFullPath(volumePath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        return Attached.FirstOrDefault(d => d.VolumePath == path)
            ?? throw new ArgumentException("No such volume: " + volumePath, nameof(volumePath));
    }

    private static byte[] HashPassword(string password, byte[] salt)
    {
        using var kdf = new Rfc2898DeriveBytes(password, salt, 10000);
        return kdf.GetBytes(32);
    }

    private static Disk ReadHeader(ZipArchive zip, string path)
    {
        var entry = zip.GetEntry(HeaderEntry) ?? throw new InvalidDataException("Not a virtual disk: " + path);
        var values = new Dictionary<string, string>();
        using (var reader = new StreamReader(entry.Open(), Encoding.UTF8))
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                int eq = line.IndexOf('=');
                if (eq > 0)
                    values[line.Substring(0, eq)] = Uri.UnescapeDataString(line.Substring(eq + 1));
            }
        }
        string Get(string key) => values.TryGetValue(key, out var v) && v.Length > 0 ? v : null;

        var disk = new Disk
        {
            FilePath = path,
            SizeMB = int.Parse(Get("SizeMB") ?? throw new InvalidDataException("Not a virtual disk: " + path)),
            VolumeSizeMB = int.Parse(Get("VolumeSizeMB") ?? "0"),
            Label = Get("Label") ?? "",
        };
        if (Get("PasswordHash") is string hash)
        {
            disk.PasswordHash = Convert.FromBase64String(hash);
            disk.Salt = Convert.FromBase64String(Get("PasswordSalt"));
            disk.PersistentId = Guid.Parse(Get("PersistentId"));
            disk.ProtectorId = Guid.Parse(Get("ProtectorId"));
        }
        return disk;
    }

    private static void ExtractVolume(ZipArchive zip, string folder)
    {
        Directory.CreateDirectory(folder);
        foreach (var entry in zip.Entries.Where(e => e.FullName.StartsWith(VolumeEntries) && e.FullName.Length > VolumeEntries.Length))
        {
            var target = Path.Combine(folder, entry.FullName.Substring(VolumeEntries.Length).Replace('/', Path.DirectorySeparatorChar));
            if (entry.FullName.EndsWith("/"))
            {
                Directory.CreateDirectory(target);
                continue;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            entry.ExtractToFile(target, true);
        }
    }

    private static void WriteDisk(string path, Disk disk)
    {
        var header = new StringBuilder();
        void Put(string key, object value) => header.Append(key).Append('=').Append(Uri.EscapeDataString(value?.ToString() ?? "")).Append('\n');
        Put("SizeMB", disk.SizeMB);
        if (disk.VolumeSizeMB > 0)
        {
            Put("VolumeSizeMB", disk.VolumeSizeMB);
            Put("Label", disk.Label);
        }
        if (disk.PasswordHash != null)
        {
            Put("PersistentId", disk.PersistentId);
            Put("ProtectorId", disk.ProtectorId);
            Put("PasswordSalt", Convert.ToBase64String(disk.Salt));
            Put("PasswordHash", Convert.ToBase64String(disk.PasswordHash));
        }

        var temp = path + ".tmp";
        using (var zip = ZipFile.Open(temp, ZipArchiveMode.Create))
        {
            using (var writer = new StreamWriter(zip.CreateEntry(HeaderEntry).Open(), new UTF8Encoding(false)))
                writer.Write(header.ToString());
            if (disk.VolumePath != null)
            {
                var root = new DirectoryInfo(disk.VolumePath);
                foreach (var item in root.EnumerateFileSystemInfos("*", SearchOption.AllDirectories))
                {
                    var name = VolumeEntries + item.FullName.Substring(root.FullName.Length + 1).Replace(Path.DirectorySeparatorChar, '/');
                    if (item is DirectoryInfo)
                        zip.CreateEntry(name + "/");
                    else
                        zip.CreateEntryFromFile(item.FullName, name);
                }
            }
        }
        File.Copy(temp, path, true);
        File.Delete(temp);
    }
}
