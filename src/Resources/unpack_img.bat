@echo off
rem Unpacks boot.img or recovery.img (%1) into the folder %2: kernel, ramdisk and image config.
cd /d "%~dp0"
if exist %2 rmdir /s /q %2
mkdir %2
bin\abootimg -x %1 %2\bootimg.cfg %2\zImage %2\initrd.img
if exist %2\initrd.img echo Unpack %1 to %2 done
