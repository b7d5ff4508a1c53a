@echo off
rem Packs %1\ramdisk back into %1\initrd.img, then builds %2\%1.img like repack_img.bat.
cd /d "%~dp0"
cd %1\ramdisk
..\..\bin\find . | ..\..\bin\cpio -o -H newc | ..\..\bin\gzip > ..\initrd.img
cd ..\..
if exist %2\%1.img del %2\%1.img
bin\abootimg --create %2\%1.img -f %1\bootimg.cfg -k %1\zImage -r %1\initrd.img
if exist %2\%1.img echo Repack %2\%1.img done
