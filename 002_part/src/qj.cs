// NPP fixed filter mask size (NppiMaskSize) as the short-named wrappers pass it: MaskSize under this name.
global using qj = MaskSize;
