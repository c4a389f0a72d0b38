MCS = mcs -r:System.Windows.Forms -r:System.Drawing

bin/ItemTemplate.dll: src/ItemTemplate/*.cs stubs/*.cs
	mkdir -p bin
	$(MCS) -t:library -out:$@ $^

bin/host.exe: example/Host.cs bin/ItemTemplate.dll
	$(MCS) -r:bin/ItemTemplate.dll -out:$@ $<

bin/tests.exe: tests/Tests.cs bin/host.exe
	$(MCS) -r:bin/ItemTemplate.dll -r:bin/host.exe -out:$@ $<

test: bin/tests.exe
	xvfb-run -a mono $<

run: bin/host.exe
	mono $<
