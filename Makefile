# 构建、测试与启动（需要 dotnet、mono、gcc、sqlite3、socat；启动与测试需要显示器，例如 Xvfb）
SHIM = $(CURDIR)/stubs/ptyshim.so
APP = src/bin/Debug/net48

all: $(SHIM)
	dotnet build src
	dotnet build stubs/Drive

$(SHIM): stubs/ptyshim.c
	gcc -shared -fPIC -o $@ $< -ldl

test: all
	LD_PRELOAD=$(SHIM) dotnet test tests

run: all
	cd $(APP) && LD_PRELOAD=$(SHIM) mono 低压伺服调试软件.exe

.PHONY: all test run
