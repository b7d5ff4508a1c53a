@echo off
rem Unpacks %1 into the folder %2 like unpack_img.bat, then unpacks the ramdisk into %2\ramdisk for editing.
cd /d "%~dp0"
if exist %2 rmdir /s /q %2
mkdir %2
bin\abootimg -x %1 %2\bootimg.cfg %2\zImage %2\initrd.img
mkdir %2\ramdisk
cd %2\ramdisk
..\..\bin\gzip -dc ..\initrd.img | ..\..\bin\cpio -i -d
cd ..\..
if exist %2\ramdisk echo Unpack %1 to %2 and %2\ramdisk done
