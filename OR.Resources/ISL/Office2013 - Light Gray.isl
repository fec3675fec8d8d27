<?xml version="1.0" encoding="utf-8"?>
<!-- Placeholder style library. -->
<styleLibrary name="Office2013 - Light Gray" />
