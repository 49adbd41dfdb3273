// Formularze WinForms i GDI+ pod Mono nie znoszą pracy w kilku wątkach naraz, a testy dzielą pliki danych programu:
// testy biegną po kolei.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
