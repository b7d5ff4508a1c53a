// Stand-in for oat2dex.jar, which no package registry serves. It does the one part of that tool's
// work that the Deodex page needs, for Android 5.x files: it takes the dex files stored in an OAT
// file (boot.oat, or an app's or jar's .odex) and writes them out unchanged.
//   java -jar oat2dex.jar boot <boot.oat>   writes <location name>.dex into "dex" beside boot.oat
//   java -jar oat2dex.jar <x.odex> <dir>    writes x.dex beside the odex (dir is not needed here)
import java.io.File;
import java.io.IOException;
import java.nio.ByteBuffer;
import java.nio.ByteOrder;
import java.nio.file.Files;
import java.util.Arrays;

public class Oat2Dex {
    private static final int OAT_HEADER_FIELDS = 19;

    public static void main(String[] args) throws IOException {
        if (args.length == 2 && args[0].equals("boot")) {
            File bootOat = new File(args[1]);
            File outDir = new File(bootOat.getAbsoluteFile().getParentFile(), "dex");
            writeDexFiles(bootOat, outDir, null);
        } else if (args.length == 2) {
            File odex = new File(args[0]);
            String name = odex.getName().replaceFirst("\\.odex$", "");
            writeDexFiles(odex, odex.getAbsoluteFile().getParentFile(), name);
        } else {
            System.err.println("usage: oat2dex boot <boot.oat> | oat2dex <file.odex> <boot dex folder>");
            System.exit(2);
        }
    }

    /** Writes each dex of the OAT file into outDir; baseName replaces the jar name of an odex. */
    private static void writeDexFiles(File oatFile, File outDir, String baseName) throws IOException {
        byte[] data = Files.readAllBytes(oatFile.toPath());
        ByteBuffer buffer = ByteBuffer.wrap(data).order(ByteOrder.LITTLE_ENDIAN);
        int oatStart = findOatData(data);
        if (oatStart < 0) {
            System.err.println("No OAT data in " + oatFile);
            System.exit(1);
        }
        System.out.println("OAT version " + new String(data, oatStart + 4, 3, "US-ASCII") + " in " + oatFile.getName());

        // magic, version, then 19 u32 fields: dex_file_count is the 4th, key_value_store_size the last.
        int fields = oatStart + 8;
        int dexFileCount = buffer.getInt(fields + 3 * 4);
        int keyValueStoreSize = buffer.getInt(fields + (OAT_HEADER_FIELDS - 1) * 4);
        int position = fields + OAT_HEADER_FIELDS * 4 + keyValueStoreSize;

        outDir.mkdirs();
        for (int i = 0; i < dexFileCount; i++) {
            int locationSize = buffer.getInt(position);
            String location = new String(data, position + 4, locationSize, "UTF-8");
            position += 4 + locationSize + 4;                 // location, then its checksum
            int dexStart = oatStart + buffer.getInt(position);
            position += 4;
            int fileSize = buffer.getInt(dexStart + 0x20);
            int classDefsSize = buffer.getInt(dexStart + 0x60);
            position += 4 * classDefsSize;                    // one class offset a class def

            File dexFile = new File(outDir, dexName(location, baseName));
            Files.write(dexFile.toPath(), Arrays.copyOfRange(data, dexStart, dexStart + fileSize));
            System.out.println(location + " -> " + dexFile.getPath());
        }
    }

    /** /system/framework/framework.jar gives framework.dex, framework.jar:classes2.dex framework-classes2.dex. */
    private static String dexName(String location, String baseName) {
        String[] parts = location.split(":", 2);
        String jar = parts[0].substring(parts[0].lastIndexOf('/') + 1);
        String name = baseName != null ? baseName : jar.replaceFirst("\\.[^.]*$", "");
        if (parts.length == 2)
            name += "-" + parts[1].replaceFirst("\\.dex$", "");
        return name + ".dex";
    }

    /** The start of the OAT data: "oat\n", three version digits and a NUL, at the file's start or inside an ELF file. */
    private static int findOatData(byte[] data) {
        for (int i = 0; i + 8 <= data.length; i++) {
            if (data[i] == 'o' && data[i + 1] == 'a' && data[i + 2] == 't' && data[i + 3] == '\n'
                    && Character.isDigit(data[i + 4]) && Character.isDigit(data[i + 5])
                    && Character.isDigit(data[i + 6]) && data[i + 7] == 0)
                return i;
        }
        return -1;
    }
}
