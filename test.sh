[ "$(dotnet run -- Custom/Water Standard)" = "[_MainTex_ST, <1, 1, 0, 0>]" ] && echo "1 passed, 0 failed"
