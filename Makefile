test: bin/Example.exe
	bash tests/run
bin/Example.exe: */*.cs
	mkdir -p bin && mcs -t:library -out:bin/VIDEOCAPLib.dll src/*.cs
	mcs -t:library -out:bin/CustomMarshalers.dll stubs/CustomMarshalers.cs
	mcs -out:$@ -r:bin/VIDEOCAPLib.dll example/*.cs stubs/TVChannelsServer.cs
