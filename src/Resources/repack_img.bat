@echo off
rem Builds %2\%1.img from the kernel, ramdisk and image config in the folder %1.
cd /d "%~dp0"
if exist %2\%1.img del %2\%1.img
bin\abootimg --create %2\%1.img -f %1\bootimg.cfg -k %1\zImage -r %1\initrd.img
if exist %2\%1.img echo Repack %2\%1.img done
